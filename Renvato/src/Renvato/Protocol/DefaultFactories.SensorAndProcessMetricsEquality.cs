/*
 * Provides F#-style structural hash and equality helpers for several protobuf message types:
 * storage SMART data, a device's sensor lists and each sensor kind, and process-metrics requests
 * and replies. Every hash function starts at zero and folds in one field per step with the same
 * shift-and-add mix. Strings mostly hash by GetHashCode, with zero for null, and bools hash as 1
 * or 0. 64-bit counters hash as the XOR of their two halves. Floats, repeated fields and
 * unknown-field sets go through the F# generic hash with the caller's comparer. The equality
 * functions chain field comparisons with &&, mostly in the reverse of the hash order, so the first
 * mismatch stops the check.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Core;
using BraveBex;

namespace Renvato.Protocol
{
	internal static partial class DefaultFactories
	{
		/// <summary>
		/// Mixes sixteen fields into one int. Two values that StorageSmartData.Equals treats as
		/// equal must give the same result here, so a field added to the message needs both a step
		/// in this method and a comparison in one of the equality paths.
		/// </summary>
		internal static int StorageSmartDataHash(IEqualityComparer comparer, StorageSmartData value, Unit unit)
		{
			// Each step adds the field's hash to the running value shifted left by 6 plus the
			// running value shifted right by 2, then adds the fixed constant. Example: if hash is
			// 8 and the field hashes to 1, the step gives -1640531527 + 1 + (512 + 2) =
			// -1640531012. Overflow wraps in C#'s default unchecked context.
			int hash = 0;
			// A null string contributes 0 instead of throwing. The mix is not symmetric: swapping
			// two steps changes the result unless both field hashes are equal, so the order of
			// steps decides the final value.
			hash = -1640531527 + ((value.InterfaceTypeValue == null ? 0 : value.InterfaceTypeValue.GetHashCode()) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + ((value.ModelValue == null ? 0 : value.ModelValue.GetHashCode()) + ((hash << 6) + (hash >> 2)));
			// A 64-bit value is folded to an int by XOR-ing its low and high 32 bits. Example:
			// 4294967298 (2^32 + 2) has low half 2 and high half 1, giving 2 ^ 1 = 3.
			hash = -1640531527 + (((int)value.NominalMediaRotationRateValue ^ (int)(value.NominalMediaRotationRateValue >> 32)) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + ((value.DeviceNominalFormFactorValue == null ? 0 : value.DeviceNominalFormFactorValue.GetHashCode()) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + ((value.MaxTransferModeValue == null ? 0 : value.MaxTransferModeValue.GetHashCode()) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + ((value.FirmwareRevValue == null ? 0 : value.FirmwareRevValue.GetHashCode()) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + ((value.DriveLetterValue == null ? 0 : value.DriveLetterValue.GetHashCode()) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (((int)value.DiskStatusValue ^ (int)(value.DiskStatusValue >> 32)) + ((hash << 6) + (hash >> 2)));
			// LifeValue is a float, so it goes through the F# generic hash with the passed
			// comparer instead of an (int) cast. That way a reading such as 0.5 is not truncated
			// to 0, and 0.5 and 0.25 do not fold to the same value.
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comparer, value.LifeValue) + ((hash << 6) + (hash >> 2)));
			// The same halves fold makes some counters collide: 1 and 4294967296 (2^32) both fold
			// to 1. Equality still tells them apart, so only hash-bucket spread is affected.
			hash = -1640531527 + (((int)value.NandWritesValue ^ (int)(value.NandWritesValue >> 32)) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (((int)value.GBytesErasedValue ^ (int)(value.GBytesErasedValue >> 32)) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (((int)value.HostReadsValue ^ (int)(value.HostReadsValue >> 32)) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (((int)value.HostWritesValue ^ (int)(value.HostWritesValue >> 32)) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (((int)value.PowerOnCountValue ^ (int)(value.PowerOnCountValue >> 32)) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (((int)value.DetectedPowerOnHoursValue ^ (int)(value.DetectedPowerOnHoursValue >> 32)) + ((hash << 6) + (hash >> 2)));
			// UnknownFields is hashed too. StorageSmartDataEquals does not compare it, but
			// StorageSmartData.Equals does before calling it, so equal values hash alike.
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comparer, value.UnknownFieldsValue) + ((hash << 6) + (hash >> 2)));
			return hash;
		}

		/// <summary>
		/// Compares only the fields from LifeValue to InterfaceTypeValue. The counters from
		/// NandWritesValue back to DetectedPowerOnHoursValue, and UnknownFields, are compared by
		/// StorageSmartData.Equals before it calls this. LifeValue uses float ==, so NaN never
		/// equals itself and a reading of NaN makes the whole result false.
		/// </summary>
		internal static bool StorageSmartDataEquals(StorageSmartData left, StorageSmartData right, Unit unit)
		{
			// The float reading is tested first. The strings use the static String.Equals, which
			// compares ordinally, treats two nulls as equal and treats null against any string as
			// unequal. That matches the hash, where every null string contributes the same 0.
			return left.LifeValue == right.LifeValue && left.DiskStatusValue == right.DiskStatusValue && global::System.String.Equals(left.DriveLetterValue, right.DriveLetterValue) && global::System.String.Equals(left.FirmwareRevValue, right.FirmwareRevValue) && global::System.String.Equals(left.MaxTransferModeValue, right.MaxTransferModeValue) && global::System.String.Equals(left.DeviceNominalFormFactorValue, right.DeviceNominalFormFactorValue) && left.NominalMediaRotationRateValue == right.NominalMediaRotationRateValue && global::System.String.Equals(left.ModelValue, right.ModelValue) && global::System.String.Equals(left.InterfaceTypeValue, right.InterfaceTypeValue);
		}

		/// <summary>
		/// Folds the seven repeated sensor lists, then the three integer ids, then the
		/// unknown-field set, giving eleven steps in all.
		/// </summary>
		internal static int DeviceSensorsHash(IEqualityComparer comparer, global::BraveBex.DeviceSensors value, Unit unit)
		{
			int hash = 0;
			// Each list is passed whole to the F# generic hash together with the caller's
			// comparer. DeviceSensorsEquals uses the matching generic equality on the same lists,
			// so the hash and the comparison see each list the same way.
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<PerfLimiterSensor>>(comparer, value.PerfLimiters) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<ClockSensor>>(comparer, value.Clocks) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<FanSensor>>(comparer, value.Fans) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<VoltageSensor>>(comparer, value.Voltage) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<UtilizationSensor>>(comparer, value.Utilization) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<PowerSensor>>(comparer, value.Power) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<TemperatureSensor>>(comparer, value.Temperatures) + ((hash << 6) + (hash >> 2)));
			// The ids are added as plain ints. DeviceId 3 with VendorId 4 hashes differently from
			// DeviceId 4 with VendorId 3, because each id enters at a different step of the mix.
			hash = -1640531527 + (value.DeviceId + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (value.VendorId + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (value.DeviceClass + ((hash << 6) + (hash >> 2)));
			// The unknown-field set is the last step, so fields that were read but not recognised
			// still change the device's hash.
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comparer, value.unknownFields) + ((hash << 6) + (hash >> 2)));
			return hash;
		}

		internal static bool DeviceSensorsEquals(global::BraveBex.DeviceSensors left, global::BraveBex.DeviceSensors right, IEqualityComparer comparer, Unit unit)
		{
			// VendorId and DeviceId are compared before the lists, so two devices with different
			// ids are told apart without walking any sensor list. Each list then uses F# generic
			// equality with the same comparer that the hash uses.
			return left.VendorId == right.VendorId && left.DeviceId == right.DeviceId && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<TemperatureSensor>>(comparer, left.Temperatures, right.Temperatures) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<PowerSensor>>(comparer, left.Power, right.Power) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<UtilizationSensor>>(comparer, left.Utilization, right.Utilization) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<VoltageSensor>>(comparer, left.Voltage, right.Voltage) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<FanSensor>>(comparer, left.Fans, right.Fans) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<ClockSensor>>(comparer, left.Clocks, right.Clocks) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<PerfLimiterSensor>>(comparer, left.PerfLimiters, right.PerfLimiters);
		}

		/// <summary>
		/// Folds kind, unit, max, min, current value, name and unknown fields in that order. The
		/// power, utilization, voltage, fan and perf-limiter hashes below have the same seven steps
		/// over their own field names.
		/// </summary>
		internal static int TemperatureSensorHash(IEqualityComparer comparer, TemperatureSensor value, Unit unit)
		{
			int hash = 0;
			// The sensor type is cast to int, so each enum member contributes its numeric value.
			// Renumbering the enum changes these hashes.
			hash = -1640531527 + ((int)value.Type + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + ((value.Unit == null ? 0 : value.Unit.GetHashCode()) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comparer, value.MaxValue) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comparer, value.MinValue) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comparer, value.Value) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + ((value.Name == null ? 0 : value.Name.GetHashCode()) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comparer, value.UnknownFieldData) + ((hash << 6) + (hash >> 2)));
			return hash;
		}

		/// <summary>
		/// Same seven-step shape as TemperatureSensorHash. Here the kind, unit and name are
		/// SensorKind, UnitLabel and SensorName, and the unknown-field set is ExtraFields.
		/// </summary>
		internal static int PowerSensorHash(IEqualityComparer comparer, PowerSensor value, Unit unit)
		{
			int hash = 0;
			hash = -1640531527 + ((int)value.SensorKind + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + ((value.UnitLabel == null ? 0 : value.UnitLabel.GetHashCode()) + ((hash << 6) + (hash >> 2)));
			// Max, min and current readings go through the generic float hash in that fixed order,
			// so a sensor whose max and min readings are swapped will generally hash differently.
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comparer, value.MaxReading) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comparer, value.MinReading) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comparer, value.ReadingValue) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + ((value.SensorName == null ? 0 : value.SensorName.GetHashCode()) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comparer, value.ExtraFields) + ((hash << 6) + (hash >> 2)));
			return hash;
		}

		/// <summary>
		/// Same seven-step shape. The limits are SensorMaxValue and SensorMinValue, and the
		/// unknown-field set is read from unknownFields_.
		/// </summary>
		internal static int UtilizationSensorHash(IEqualityComparer comparer, UtilizationSensor value, Unit unit)
		{
			int hash = 0;
			hash = -1640531527 + ((int)value.SensorKind + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + ((value.Unit == null ? 0 : value.Unit.GetHashCode()) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comparer, value.SensorMaxValue) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comparer, value.SensorMinValue) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comparer, value.SensorValue) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + ((value.Name == null ? 0 : value.Name.GetHashCode()) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comparer, value.unknownFields_) + ((hash << 6) + (hash >> 2)));
			return hash;
		}

		/// <summary>
		/// Same seven-step shape. Kind is KindOfSensor, the limits are MaxValueLimit and
		/// MinValueLimit, the name is NameValue and the unknown-field set is RawUnknownFields.
		/// </summary>
		internal static int VoltageSensorHash(IEqualityComparer comparer, VoltageSensor value, Unit unit)
		{
			int hash = 0;
			hash = -1640531527 + ((int)value.KindOfSensor + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + ((value.Unit == null ? 0 : value.Unit.GetHashCode()) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comparer, value.MaxValueLimit) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comparer, value.MinValueLimit) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comparer, value.ValueReading) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + ((value.NameValue == null ? 0 : value.NameValue.GetHashCode()) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comparer, value.RawUnknownFields) + ((hash << 6) + (hash >> 2)));
			return hash;
		}

		/// <summary>
		/// Same seven-step shape. The limits are MaxLimit and MinLimit, and the unknown-field set
		/// is UnknownFieldStore.
		/// </summary>
		internal static int FanSensorHash(IEqualityComparer comparer, FanSensor value, Unit unit)
		{
			int hash = 0;
			hash = -1640531527 + ((int)value.SensorKind + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + ((value.Unit == null ? 0 : value.Unit.GetHashCode()) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comparer, value.MaxLimit) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comparer, value.MinLimit) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comparer, value.Value) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + ((value.SensorName == null ? 0 : value.SensorName.GetHashCode()) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comparer, value.UnknownFieldStore) + ((hash << 6) + (hash >> 2)));
			return hash;
		}

		internal static int ClockSensorHash(IEqualityComparer comparer, ClockSensor value, Unit unit)
		{
		    // F# structural hash: the fields are folded last to first, the unknown-field set last.
		    int num = 0;
		    // Unlike the other sensor hashes, the enum and the two strings also go through the F#
		    // generic hash with the comparer instead of an int cast or string.GetHashCode. The
		    // comparer is therefore passed for every field of a clock sensor.
		    num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<SensorType>(comparer, value.Type) + ((num << 6) + (num >> 2)));
		    num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comparer, value.Unit) + ((num << 6) + (num >> 2)));
		    num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comparer, value.MaxValue) + ((num << 6) + (num >> 2)));
		    num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comparer, value.MinValue) + ((num << 6) + (num >> 2)));
		    num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comparer, value.Value) + ((num << 6) + (num >> 2)));
		    num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comparer, value.Name) + ((num << 6) + (num >> 2)));
		    num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comparer, value._UnknownFields) + ((num << 6) + (num >> 2)));
		    return num;
		}

		/// <summary>
		/// Same seven-step shape. The limits are UpperLimit and LowerLimit, and the unknown-field
		/// set is UnknownData.
		/// </summary>
		internal static int PerfLimiterSensorHash(IEqualityComparer comparer, PerfLimiterSensor value, Unit unit)
		{
			int hash = 0;
			hash = -1640531527 + ((int)value.Type + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + ((value.Unit == null ? 0 : value.Unit.GetHashCode()) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comparer, value.UpperLimit) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comparer, value.LowerLimit) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comparer, value.Value) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + ((value.SensorName == null ? 0 : value.SensorName.GetHashCode()) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comparer, value.UnknownData) + ((hash << 6) + (hash >> 2)));
			return hash;
		}

		/// <summary>
		/// Folds eleven fields: two bool include flags, two 64-bit sequences, two epoch strings,
		/// the event-inclusion enum, the optional metadata, the since timestamp, the time window
		/// and the unknown fields.
		/// </summary>
		internal static int ProcessMetricsRequestHash(IEqualityComparer comparer, ProcessMetricsRequest value, Unit unit)
		{
			int hash = 0;
			// A bool contributes 1 for true and 0 for false. This is the first step, so
			// IncludeOperations true gives -1640531526 and false gives -1640531527 before the
			// later steps mix further.
			hash = -1640531527 + ((value.IncludeOperations ? 1 : 0) + ((hash << 6) + (hash >> 2)));
			// The sequence is folded by XOR of its halves. A sequence of 5 folds to 5, and one of
			// 2^32 + 5 folds to 5 ^ 1 = 4.
			hash = -1640531527 + (((int)value.OperationSequence ^ (int)(value.OperationSequence >> 32)) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + ((value.OperationEpoch == null ? 0 : value.OperationEpoch.GetHashCode()) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + ((value.IncludeProcessInstances ? 1 : 0) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (((int)value.ProcessInstanceSequence ^ (int)(value.ProcessInstanceSequence >> 32)) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + ((value.ProcessInstanceEpoch == null ? 0 : value.ProcessInstanceEpoch.GetHashCode()) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + ((int)value.EventInclusion + ((hash << 6) + (hash >> 2)));
			// MetadataOptions is an F# value option. It is copied to a local and hashed with its
			// comparer-taking GetHashCode, so the option's state and the options inside feed this
			// step.
			FSharpValueOption<ProcessMetadataOptions> metadataOptions = value.MetadataOptions;
			hash = -1640531527 + (metadataOptions.GetHashCode(comparer) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + ((value.SinceTimestamp == null ? 0 : value.SinceTimestamp.GetHashCode()) + ((hash << 6) + (hash >> 2)));
			// TimeWindowSeconds is added directly as an int.
			hash = -1640531527 + (value.TimeWindowSeconds + ((hash << 6) + (hash >> 2)));
			// Unrecognised fields end the fold, so two requests that differ only in unknown fields
			// will generally get different hashes.
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comparer, value.Unknown) + ((hash << 6) + (hash >> 2)));
			return hash;
		}

		/// <summary>
		/// UnknownFields is hashed in ProcessMetricsRequestHash but not compared here. The since
		/// timestamp and the metadata option are checked first. The option's Equals takes the other
		/// side boxed as object, and it compares ValueNone equal only to ValueNone.
		/// </summary>
		internal static bool ProcessMetricsRequestEquals(ProcessMetricsRequest left, ProcessMetricsRequest right, IEqualityComparer comparer, Unit unit)
		{
			FSharpValueOption<ProcessMetadataOptions> leftOptions = left.MetadataOptions;
			// Short-circuits from the since timestamp down to IncludeOperations, the reverse of
			// the hash order, so the first differing field in this order ends the comparison. The
			// epoch strings use ordinal String.Equals, where null equals only null.
			return global::System.String.Equals(left.SinceTimestamp, right.SinceTimestamp) && leftOptions.Equals((object)right.MetadataOptions, comparer) && left.EventInclusion == right.EventInclusion && global::System.String.Equals(left.ProcessInstanceEpoch, right.ProcessInstanceEpoch) && left.ProcessInstanceSequence == right.ProcessInstanceSequence && left.IncludeProcessInstances == right.IncludeProcessInstances && global::System.String.Equals(left.OperationEpoch, right.OperationEpoch) && left.OperationSequence == right.OperationSequence && left.IncludeOperations == right.IncludeOperations;
		}

		/// <summary>
		/// Folds seventeen fields in the order shown, ending with the unknown-field set.
		/// ProcessMetricsReplyEquals and ProcessMetricsReplyCoreEquals between them compare each of
		/// these seventeen.
		/// </summary>
		internal static int ProcessMetricsReplyHash(IEqualityComparer comparer, ProcessMetricsReply value, Unit unit)
		{
			int hash = 0;
			hash = -1640531527 + ((int)value.ProcessorCountValue + ((hash << 6) + (hash >> 2)));
			// DeviceInputDelay goes through the generic float hash, while the equality side
			// compares it with ==.
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comparer, value.DeviceInputDelay) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + ((value.OperationGapFlag ? 1 : 0) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + ((value.OperationResetFlag ? 1 : 0) + ((hash << 6) + (hash >> 2)));
			// Both sequence values use the same halves fold, so a sequence of 1 and one of 2^32
			// contribute the same 1 at their step.
			hash = -1640531527 + (((int)value.OperationSequenceValue ^ (int)(value.OperationSequenceValue >> 32)) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + ((value.OperationEpochText == null ? 0 : value.OperationEpochText.GetHashCode()) + ((hash << 6) + (hash >> 2)));
			// The attribution and record lists are hashed whole through the F# generic hash with
			// the comparer, in the same order that ProcessMetricsReplyCoreEquals checks them in
			// reverse.
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<OperationAttribution>>(comparer, value.OperationAttributionItems) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<OperationRecord>>(comparer, value.OperationRecordItems) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + ((value.ProcessInstanceGapFlag ? 1 : 0) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + ((value.ProcessInstanceResetFlag ? 1 : 0) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (((int)value.ProcessInstanceSequenceValue ^ (int)(value.ProcessInstanceSequenceValue >> 32)) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + ((value.ProcessInstanceEpochText == null ? 0 : value.ProcessInstanceEpochText.GetHashCode()) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.ProcessInstance>>(comparer, value.ProcessInstanceItems) + ((hash << 6) + (hash >> 2)));
			// QualityValue is an F# value option, copied to a local and hashed with its
			// comparer-taking GetHashCode.
			FSharpValueOption<ProcessMetricsQuality> quality = value.QualityValue;
			hash = -1640531527 + (quality.GetHashCode(comparer) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.EventLogs>>(comparer, value.EventItems) + ((hash << 6) + (hash >> 2)));
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.ProcessMetrics>>(comparer, value.ProcessItems) + ((hash << 6) + (hash >> 2)));
			// The unknown-field set is hashed last here and is also the first thing
			// ProcessMetricsReplyEquals compares.
			hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comparer, value.UnknownFields) + ((hash << 6) + (hash >> 2)));
			return hash;
		}

		/// <summary>
		/// Compares the operation group, ProcessInstanceGapFlag, DeviceInputDelay and
		/// ProcessorCountValue. It does not look at unknown fields, process items, events, quality
		/// or the other process-instance fields, so it covers the whole reply only when called from
		/// ProcessMetricsReplyEquals after those checks pass.
		/// </summary>
		internal static bool ProcessMetricsReplyCoreEquals(ProcessMetricsReply left, ProcessMetricsReply right, IEqualityComparer comparer, Unit unit)
		{
			// DeviceInputDelay uses float ==, so a NaN delay on either side makes the replies
			// unequal, even when a reply is compared with itself.
			return left.ProcessInstanceGapFlag == right.ProcessInstanceGapFlag && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<OperationRecord>>(comparer, left.OperationRecordItems, right.OperationRecordItems) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<OperationAttribution>>(comparer, left.OperationAttributionItems, right.OperationAttributionItems) && global::System.String.Equals(left.OperationEpochText, right.OperationEpochText) && left.OperationSequenceValue == right.OperationSequenceValue && left.OperationResetFlag == right.OperationResetFlag && left.OperationGapFlag == right.OperationGapFlag && left.DeviceInputDelay == right.DeviceInputDelay && left.ProcessorCountValue == right.ProcessorCountValue;
		}

		/// <summary>
		/// Checks the unknown-field set and the two large lists first, then quality and the
		/// process-instance group, and finally hands the remaining nine fields to
		/// ProcessMetricsReplyCoreEquals. The core call is last in the &amp;&amp; chain, so it runs
		/// only when every earlier check is true.
		/// </summary>
		internal static bool ProcessMetricsReplyEquals(ProcessMetricsReply left, ProcessMetricsReply right, IEqualityComparer comparer, Unit unit)
		{
			// The left quality option is copied to a local, and the right one is boxed to object
			// for the option's comparer-taking Equals.
			FSharpValueOption<ProcessMetricsQuality> leftQuality = left.QualityValue;
			// null is passed for the Unit parameter of the core call, which is how F# represents
			// the unit value.
			return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comparer, left.UnknownFields, right.UnknownFields) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.ProcessMetrics>>(comparer, left.ProcessItems, right.ProcessItems) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.EventLogs>>(comparer, left.EventItems, right.EventItems) && leftQuality.Equals((object)right.QualityValue, comparer) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.ProcessInstance>>(comparer, left.ProcessInstanceItems, right.ProcessInstanceItems) && global::System.String.Equals(left.ProcessInstanceEpochText, right.ProcessInstanceEpochText) && left.ProcessInstanceSequenceValue == right.ProcessInstanceSequenceValue && left.ProcessInstanceResetFlag == right.ProcessInstanceResetFlag && ProcessMetricsReplyCoreEquals(left, right, comparer, null);
		}
	}
}
