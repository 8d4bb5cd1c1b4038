/*
 * Holds one recorded network test as a record: identity, timestamp, submission state, app details,
 * raw output, optional latency, throughput, packet and trace figures, system details, status and
 * sensor readings. The constructor is the only member of this type that sets its 29 internal
 * fields, and each public property returns one of them, read-only from outside the assembly.
 * Ordering, equality and hashing check a few leading fields here and then hand off to
 * RecordComparers, so those helpers and this type must change together. ToString formats the whole
 * record through an F# printf format looked up from ResourceDecoder.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato;

/// <summary>
/// Sealed and marked as an F# record type, so F# code sees it as a record; the equality and
/// comparison interfaces listed here are implemented by the methods at the end, and Serializable
/// makes field-based serializers include every internal field below.
/// </summary>
[global::System.Serializable]
[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
public sealed class NetworkTest : global::System.IEquatable<global::Renvato.NetworkTest>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.NetworkTest>, global::System.IComparable, global::System.Collections.IStructuralComparable
{
	/// <summary>
	/// The fields are internal, so code in the same assembly can read or assign them directly;
	/// DebuggerBrowsable Never hides them in the debugger, leaving the matching public properties
	/// visible.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	internal Guid TestId;

	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	internal DateTime RecordedAt;

	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	internal string? TestTypeList;

	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	internal string? ChecksumText;

	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	internal bool SubmittedFlag;

	/// <summary>
	/// F# represents None as null at runtime, so a null here is None; reading Value on it throws,
	/// so check first.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	internal FSharpOption<string>? SubmitFailure;

	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	internal string? SourceName;

	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	internal FSharpOption<string>? TagValues;

	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	internal string? AppName;

	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	internal int AppVersion;

	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	internal string? RawOutput;

	/// <summary>
	/// Value-type options also use null for None, so Some 0.0 is a stored zero and is distinct from
	/// None.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	internal FSharpOption<double> MeanLatency;

	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	internal FSharpOption<double> MedianLatency;

	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	internal FSharpOption<double> DownloadRate;

	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	internal FSharpOption<double> UploadRate;

	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	internal FSharpOption<double> MinLatency;

	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	internal FSharpOption<double> MaxLatency;

	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	internal FSharpOption<double> LatencyDeviation;

	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	internal FSharpOption<int> SentPackets;

	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	internal FSharpOption<int> ReceivedPackets;

	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	internal FSharpOption<double> PacketLoss;

	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	internal FSharpOption<string>? TraceTarget;

	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	internal FSharpOption<int> TraceRounds;

	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	internal FSharpOption<bool> TargetReached;

	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	internal FSharpOption<int> QualityRating;

	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	internal InfoTypes.SystemInfo? SystemDetails;

	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	internal string? StatusText;

	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	internal FSharpOption<string>? ErrorText;

	/// <summary>
	/// An empty list is FSharpList.Empty, a non-null object, so zero readings and a null field are
	/// different states.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	internal FSharpList<TestTypes.SensorData> SensorReadings;

	/// <summary>
	/// Copies each argument into its field with no checks or conversion, so null strings, null
	/// options and the given list are stored exactly as passed; DynamicDependency keeps all fields
	/// and properties of this type when the app is trimmed, so reflection over them still finds
	/// them.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetworkTest))]
	public NetworkTest(Guid id, DateTime date, string? testTypes, string? checksum, bool isSubmitted, FSharpOption<string>? submissionError, string? source, FSharpOption<string>? tags, string? renvatoApp, int renvatoVersion, string? rawResults, FSharpOption<double> latencyMean, FSharpOption<double> latencyMedian, FSharpOption<double> downloadMbps, FSharpOption<double> uploadMbps, FSharpOption<double> latencyMin, FSharpOption<double> latencyMax, FSharpOption<double> latencyStddev, FSharpOption<int> packetsSent, FSharpOption<int> packetsReceived, FSharpOption<double> lossPercent, FSharpOption<string>? tracertTarget, FSharpOption<int> tracertRounds, FSharpOption<bool> reachedTarget, FSharpOption<int> qualityScore, InfoTypes.SystemInfo? system, string? testStatus, FSharpOption<string>? errorMessage, FSharpList<TestTypes.SensorData> sensorData)
	{
		TestId = id;
		RecordedAt = date;
		TestTypeList = testTypes;
		ChecksumText = checksum;
		SubmittedFlag = isSubmitted;
		SubmitFailure = submissionError;
		SourceName = source;
		TagValues = tags;
		AppName = renvatoApp;
		AppVersion = renvatoVersion;
		RawOutput = rawResults;
		MeanLatency = latencyMean;
		MedianLatency = latencyMedian;
		DownloadRate = downloadMbps;
		UploadRate = uploadMbps;
		MinLatency = latencyMin;
		MaxLatency = latencyMax;
		LatencyDeviation = latencyStddev;
		SentPackets = packetsSent;
		ReceivedPackets = packetsReceived;
		PacketLoss = lossPercent;
		TraceTarget = tracertTarget;
		TraceRounds = tracertRounds;
		TargetReached = reachedTarget;
		QualityRating = qualityScore;
		SystemDetails = system;
		StatusText = testStatus;
		ErrorText = errorMessage;
		SensorReadings = sensorData;
	}

	/// <summary>
	/// Each property returns its backing field unchanged; the CompilationMapping index is the
	/// field's position in the record, 0 for id through 28 for sensorData, and F# reflection
	/// expects that order to match the constructor's parameters.
	/// </summary>
	[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
	public Guid id
	{
		[global::System.Diagnostics.DebuggerNonUserCode]
		get
		{
			return TestId;
		}
	}

	[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
	public DateTime date
	{
		[global::System.Diagnostics.DebuggerNonUserCode]
		get
		{
			return RecordedAt;
		}
	}

	[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
	public string? testTypes
	{
		[global::System.Diagnostics.DebuggerNonUserCode]
		get
		{
			return TestTypeList;
		}
	}

	[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
	public string? checksum
	{
		[global::System.Diagnostics.DebuggerNonUserCode]
		get
		{
			return ChecksumText;
		}
	}

	[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
	public bool isSubmitted
	{
		[global::System.Diagnostics.DebuggerNonUserCode]
		get
		{
			return SubmittedFlag;
		}
	}

	[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
	public FSharpOption<string>? submissionError
	{
		[global::System.Diagnostics.DebuggerNonUserCode]
		get
		{
			return SubmitFailure;
		}
	}

	[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
	public string? source
	{
		[global::System.Diagnostics.DebuggerNonUserCode]
		get
		{
			return SourceName;
		}
	}

	[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
	public FSharpOption<string>? tags
	{
		[global::System.Diagnostics.DebuggerNonUserCode]
		get
		{
			return TagValues;
		}
	}

	[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 8)]
	public string? renvatoApp
	{
		[global::System.Diagnostics.DebuggerNonUserCode]
		get
		{
			return AppName;
		}
	}

	[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 9)]
	public int renvatoVersion
	{
		[global::System.Diagnostics.DebuggerNonUserCode]
		get
		{
			return AppVersion;
		}
	}

	[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 10)]
	public string? rawResults
	{
		[global::System.Diagnostics.DebuggerNonUserCode]
		get
		{
			return RawOutput;
		}
	}

	[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 11)]
	public FSharpOption<double> latencyMean
	{
		[global::System.Diagnostics.DebuggerNonUserCode]
		get
		{
			return MeanLatency;
		}
	}

	[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 12)]
	public FSharpOption<double> latencyMedian
	{
		[global::System.Diagnostics.DebuggerNonUserCode]
		get
		{
			return MedianLatency;
		}
	}

	[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 13)]
	public FSharpOption<double> downloadMbps
	{
		[global::System.Diagnostics.DebuggerNonUserCode]
		get
		{
			return DownloadRate;
		}
	}

	[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 14)]
	public FSharpOption<double> uploadMbps
	{
		[global::System.Diagnostics.DebuggerNonUserCode]
		get
		{
			return UploadRate;
		}
	}

	[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 15)]
	public FSharpOption<double> latencyMin
	{
		[global::System.Diagnostics.DebuggerNonUserCode]
		get
		{
			return MinLatency;
		}
	}

	[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 16)]
	public FSharpOption<double> latencyMax
	{
		[global::System.Diagnostics.DebuggerNonUserCode]
		get
		{
			return MaxLatency;
		}
	}

	[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 17)]
	public FSharpOption<double> latencyStddev
	{
		[global::System.Diagnostics.DebuggerNonUserCode]
		get
		{
			return LatencyDeviation;
		}
	}

	[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 18)]
	public FSharpOption<int> packetsSent
	{
		[global::System.Diagnostics.DebuggerNonUserCode]
		get
		{
			return SentPackets;
		}
	}

	[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 19)]
	public FSharpOption<int> packetsReceived
	{
		[global::System.Diagnostics.DebuggerNonUserCode]
		get
		{
			return ReceivedPackets;
		}
	}

	[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 20)]
	public FSharpOption<double> lossPercent
	{
		[global::System.Diagnostics.DebuggerNonUserCode]
		get
		{
			return PacketLoss;
		}
	}

	[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 21)]
	public FSharpOption<string>? tracertTarget
	{
		[global::System.Diagnostics.DebuggerNonUserCode]
		get
		{
			return TraceTarget;
		}
	}

	[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 22)]
	public FSharpOption<int> tracertRounds
	{
		[global::System.Diagnostics.DebuggerNonUserCode]
		get
		{
			return TraceRounds;
		}
	}

	[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 23)]
	public FSharpOption<bool> reachedTarget
	{
		[global::System.Diagnostics.DebuggerNonUserCode]
		get
		{
			return TargetReached;
		}
	}

	[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 24)]
	public FSharpOption<int> qualityScore
	{
		[global::System.Diagnostics.DebuggerNonUserCode]
		get
		{
			return QualityRating;
		}
	}

	[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 25)]
	public InfoTypes.SystemInfo? system
	{
		[global::System.Diagnostics.DebuggerNonUserCode]
		get
		{
			return SystemDetails;
		}
	}

	[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 26)]
	public string? testStatus
	{
		[global::System.Diagnostics.DebuggerNonUserCode]
		get
		{
			return StatusText;
		}
	}

	[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 27)]
	public FSharpOption<string>? errorMessage
	{
		[global::System.Diagnostics.DebuggerNonUserCode]
		get
		{
			return ErrorText;
		}
	}

	[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 28)]
	public FSharpList<TestTypes.SensorData> sensorData
	{
		[global::System.Diagnostics.DebuggerNonUserCode]
		get
		{
			return SensorReadings;
		}
	}

	/// <summary>
	/// Builds a PrintfFormat from the string ResourceDecoder returns for the key, turns it into a
	/// function from NetworkTest to string and invokes it on this, so the output layout depends
	/// entirely on that looked-up format.
	/// </summary>
	public override string ToString()
	{
		return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.NetworkTest, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.NetworkTest, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.NetworkTest>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
	}

	/// <summary>
	/// Orders by TestId first, then RecordedAt, and only when both tie does it call
	/// RecordComparers.CompareNetworkTestsByName for the rest; a null obj returns 1, so null sorts
	/// before any instance.
	/// </summary>
	public int CompareTo(global::Renvato.NetworkTest? obj)
	{
		if (this != null)
		{
			if (obj != null)
			{
				// Guid comparison through the F# generic comparer; when the ids differ, the sign
				// is returned at once and no later field is looked at.
				int num = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, TestId, obj.TestId);
				if (num < 0)
				{
					return num;
				}
				if (num > 0)
				{
					return num;
				}
				_ = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
				// DateTime.Compare compares ticks only and ignores Kind, so a UTC and a local
				// value with the same ticks tie and fall through to the next step; with equal ids,
				// the test with the earlier RecordedAt gives a negative result.
				int num2 = DateTime.Compare(RecordedAt, obj.RecordedAt);
				if (num2 < 0)
				{
					return num2;
				}
				if (num2 > 0)
				{
					return num2;
				}
				return RecordComparers.CompareNetworkTestsByName(this, obj, null);
			}
			// A non-null instance compared with null ranks higher.
			return 1;
		}
		if (obj != null)
		{
			return -1;
		}
		return 0;
	}

	/// <summary>
	/// The cast throws InvalidCastException when obj is of another type; a null obj casts to null
	/// and so compares as 1.
	/// </summary>
	public int CompareTo(object? obj)
	{
		return CompareTo((global::Renvato.NetworkTest?)obj);
	}

	/// <summary>
	/// Same order as the typed CompareTo, but the id step uses the supplied comparer and the
	/// tie-break goes to RecordComparers.CompareNetworkTests with that comparer, so structural
	/// comparison callers decide how values compare; an obj of another type throws on the cast.
	/// </summary>
	public int CompareTo(object? obj, global::System.Collections.IComparer comp)
	{
		global::Renvato.NetworkTest? networkTest = (global::Renvato.NetworkTest?)obj;
		if (this != null)
		{
			if ((global::Renvato.NetworkTest?)obj != null)
			{
				int num = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, TestId, networkTest!.TestId);
				if (num < 0)
				{
					return num;
				}
				if (num > 0)
				{
					return num;
				}
				int num2 = DateTime.Compare(RecordedAt, networkTest.RecordedAt);
				if (num2 < 0)
				{
					return num2;
				}
				if (num2 > 0)
				{
					return num2;
				}
				return RecordComparers.CompareNetworkTests(comp, this, networkTest, null);
			}
			return 1;
		}
		if ((global::Renvato.NetworkTest?)obj != null)
		{
			return -1;
		}
		return 0;
	}

	/// <summary>
	/// Hashing is done entirely by RecordComparers.GetNetworkTestHashCode with the given comparer;
	/// objects equal under Equals must hash alike, so that method and the equality checks below
	/// have to agree on which fields count.
	/// </summary>
	public int GetHashCode(global::System.Collections.IEqualityComparer comp)
	{
		if (this != null)
		{
			return RecordComparers.GetNetworkTestHashCode(comp, this, null);
		}
		return 0;
	}

	/// <summary>
	/// Passes F#'s generic equality comparer, so the parameterless hash equals what the comparer
	/// overload returns for that comparer.
	/// </summary>
	public sealed override int GetHashCode()
	{
		return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
	}

	/// <summary>
	/// Checks TestId, RecordedAt, TestTypeList, ChecksumText and SubmittedFlag in that order,
	/// returning false at the first mismatch, and only after all five match calls
	/// RecordComparers.EqualsIdentityFields with the comparer; a pair with different ids stops
	/// after one check.
	/// </summary>
	public bool Equals(global::Renvato.NetworkTest? obj, global::System.Collections.IEqualityComparer comp)
	{
		if (this != null)
		{
			if (obj != null)
			{
				if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, TestId, obj.TestId))
				{
					// DateTime.Equals compares ticks and ignores Kind, so equal instants written
					// with different Kind values still pass.
					if (global::System.DateTime.Equals(RecordedAt, obj.RecordedAt))
					{
						// string.Equals is ordinal and case-sensitive; two nulls are equal, while
						// null against an empty string is not, so null and empty text make records
						// unequal.
						if (string.Equals(TestTypeList, obj.TestTypeList))
						{
							if (string.Equals(ChecksumText, obj.ChecksumText))
							{
								if (SubmittedFlag == obj.SubmittedFlag)
								{
									return RecordComparers.EqualsIdentityFields(this, obj, comp, null);
								}
								return false;
							}
							return false;
						}
						return false;
					}
					return false;
				}
				return false;
			}
			return false;
		}
		// When this is null the result is true only if obj is null as well.
		return !(obj != null);
	}

	/// <summary>
	/// The as cast yields null for a null obj or one of another type, and both give false;
	/// otherwise the typed overload decides with the same comparer.
	/// </summary>
	public bool Equals(object? obj, global::System.Collections.IEqualityComparer comp)
	{
		global::Renvato.NetworkTest networkTest = this;
		global::Renvato.NetworkTest? val = obj as global::Renvato.NetworkTest;
		if (val != null)
		{
			return networkTest.Equals(val, comp);
		}
		return false;
	}

	/// <summary>
	/// Checks TestId with F#'s equivalence-relation equality, the mode in which a NaN equals
	/// itself, then hands every other field to RecordComparers.EqualsNetworkTestsStrict; unlike the
	/// comparer overload it does not itself look at RecordedAt or the text fields.
	/// </summary>
	public bool Equals(global::Renvato.NetworkTest? obj)
	{
		if (this != null)
		{
			if (obj != null)
			{
				if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(TestId, obj.TestId))
				{
					return RecordComparers.EqualsNetworkTestsStrict(this, obj, null);
				}
				return false;
			}
			return false;
		}
		// With a null this, equality holds only when obj is null too.
		return !(obj != null);
	}

	/// <summary>
	/// Object callers such as hashed collections land here; a null obj or one of another type
	/// returns false, and a NetworkTest goes to the typed Equals, which pairs with the
	/// parameterless GetHashCode above.
	/// </summary>
	public sealed override bool Equals(object? obj)
	{
		global::Renvato.NetworkTest? networkTest = obj as global::Renvato.NetworkTest;
		if (networkTest != null)
		{
			return Equals(networkTest);
		}
		return false;
	}
}
