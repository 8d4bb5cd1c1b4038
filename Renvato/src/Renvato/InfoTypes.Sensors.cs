/*
 * Defines two immutable sensor-reading records. Sensors keeps CPU and GPU readings as F# lists, an
 * optional network reading, battery figures and memory usage. SensorsFlattened holds single CPU
 * and GPU values and a wider set of mostly optional battery fields. Both are filled in one
 * constructor call and expose only getters over readonly fields, so a changed reading means a new
 * instance. Sensors tests its leading fields inline for equality and ordering and passes the rest
 * to helper methods on InfoTypes. Both types format themselves through an F# printf format
 * obtained from ResourceDecoder.
 */
namespace Renvato
{
    using System;
    using System.Collections;
    using System.Diagnostics;
    using Microsoft.FSharp.Collections;
    using Microsoft.FSharp.Core;
    
    
    public static partial class InfoTypes
    {
        /// <summary>
        /// Nested form of a sensor poll: the CPU and GPU lists can carry any number of entries, an
        /// empty list included, and the network reading is an option that is None when absent. All
        /// fields are readonly and set only by the constructor, so an instance can be compared,
        /// hashed and shared without copying.
        /// </summary>
        [Serializable()]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class Sensors : IEquatable<Sensors>, IComparable<Sensors>, IComparable, IStructuralEquatable, IStructuralComparable
        {
            /// <summary>
            /// Stores each argument without checks. Option parameters may be null, because F#
            /// represents None as null at runtime. A null cpu list instead makes CompareTo and
            /// Equals(Sensors, comp) throw NullReferenceException, since they call instance methods
            /// on it.
            /// </summary>
            public Sensors(FSharpList<CpuSensor> cpu, FSharpList<GpuSensor> gpu, FSharpOption<NetworkSensor> network, int batteryDesignCapacity, int batteryFullCapacity, int batteryCycles, double batteryPercent, int batteryRate, bool isOnBattery, FSharpOption<int> batteryMins, double memUsage, FSharpOption<string> cpuTopology)
            {
                // The parameters cpu, gpu and network land in cpuSensors, gpuSensors and
                // networkSensor; every other parameter goes to the field of the same name.
                this.cpuSensors = cpu;
                this.gpuSensors = gpu;
                this.networkSensor = network;
                this.batteryDesignCapacity = batteryDesignCapacity;
                this.batteryFullCapacity = batteryFullCapacity;
                this.batteryCycles = batteryCycles;
                this.batteryPercent = batteryPercent;
                this.batteryRate = batteryRate;
                this.isOnBattery = isOnBattery;
                this.batteryMins = batteryMins;
                this.memUsage = memUsage;
                this.cpuTopology = cpuTopology;
            }
            
            /// <summary>
            /// The CompilationMapping index is this property's position in the record, here 0
            /// through 11 for CpuTopology. F# reflection orders record fields by these indexes and
            /// passes values to the constructor in that order, so the indexes must keep matching
            /// the constructor's parameter positions.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            [DebuggerNonUserCode()]
            public FSharpList<CpuSensor> Cpu
            {
                get
                {
                    return this.cpuSensors;
                }
            }
            
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            [DebuggerNonUserCode()]
            public FSharpList<GpuSensor> Gpu
            {
                get
                {
                    return this.gpuSensors;
                }
            }
            
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            [DebuggerNonUserCode()]
            public FSharpOption<NetworkSensor> Network
            {
                get
                {
                    return this.networkSensor;
                }
            }
            
            [CompilationMapping(SourceConstructFlags.Field, 3)]
            [DebuggerNonUserCode()]
            public int BatteryDesignCapacity
            {
                get
                {
                    return this.batteryDesignCapacity;
                }
            }
            
            [CompilationMapping(SourceConstructFlags.Field, 4)]
            [DebuggerNonUserCode()]
            public int BatteryFullCapacity
            {
                get
                {
                    return this.batteryFullCapacity;
                }
            }
            
            [CompilationMapping(SourceConstructFlags.Field, 5)]
            [DebuggerNonUserCode()]
            public int BatteryCycles
            {
                get
                {
                    return this.batteryCycles;
                }
            }
            
            /// <summary>
            /// A plain double here, whereas SensorsFlattened carries battery percent as an optional
            /// int.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 6)]
            [DebuggerNonUserCode()]
            public double BatteryPercent
            {
                get
                {
                    return this.batteryPercent;
                }
            }
            
            [CompilationMapping(SourceConstructFlags.Field, 7)]
            [DebuggerNonUserCode()]
            public int BatteryRate
            {
                get
                {
                    return this.batteryRate;
                }
            }
            
            [CompilationMapping(SourceConstructFlags.Field, 8)]
            [DebuggerNonUserCode()]
            public bool IsOnBattery
            {
                get
                {
                    return this.isOnBattery;
                }
            }
            
            /// <summary>
            /// An option, so an absent value is None instead of a number reserved to mean nothing.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 9)]
            [DebuggerNonUserCode()]
            public FSharpOption<int> BatteryMins
            {
                get
                {
                    return this.batteryMins;
                }
            }
            
            [CompilationMapping(SourceConstructFlags.Field, 10)]
            [DebuggerNonUserCode()]
            public double MemUsage
            {
                get
                {
                    return this.memUsage;
                }
            }
            
            [CompilationMapping(SourceConstructFlags.Field, 11)]
            [DebuggerNonUserCode()]
            public FSharpOption<string> CpuTopology
            {
                get
                {
                    return this.cpuTopology;
                }
            }
            
            /// <summary>
            /// PrintFormatToString turns the format fetched from ResourceDecoder into a function
            /// that expects a Sensors and returns a string, and Invoke(this) applies it. The format
            /// must therefore take exactly one argument of this type.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Sensors, string>>(new PrintfFormat<FSharpFunc<Sensors, string>, Unit, string, string, Sensors>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }
            
            /// <summary>
            /// Orders records with null first: a null argument returns 1, so any instance compares
            /// greater than null. The CPU lists are compared with the generic comparer, and their
            /// result stands whenever it is nonzero. Only on a tie is CompareSensorsFull called
            /// with both records.
            /// </summary>
            public int CompareTo(Sensors obj)
            {
                if ((obj == null))
                {
                    return 1;
                }
                // F# lists compare element by element, and a list that is a prefix of another
                // sorts first. Example: CPU lists [x] against [x; y] give a negative result here,
                // and CompareSensorsFull is never called.
                int result = this.cpuSensors.CompareTo(obj.cpuSensors, LanguagePrimitives.GenericComparer);
                if ((result != 0))
                {
                    return result;
                }
                // Reached only when the CPU lists compare equal, so the helper decides every tie
                // on the first field.
                return InfoTypes.CompareSensorsFull(this, obj, null);
            }
            
            public int CompareTo(object obj)
            {
                // A non-null object of another type makes the cast throw InvalidCastException.
                // Null casts to a null Sensors, so the call returns 1.
                return this.CompareTo(((Sensors)(obj)));
            }
            
            /// <summary>
            /// Structural variant: the supplied comp, not the generic comparer, goes down to the
            /// CPU list and to CompareSensorsFullWithComparer, so a custom ordering reaches the
            /// nested values.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                // Same cast rules as the untyped CompareTo: a wrong type throws, and null gives 1
                // below.
                Sensors other = ((Sensors)(obj));
                if ((other == null))
                {
                    return 1;
                }
                // The CPU lists decide first, as in the typed overload, but under comp.
                int result = this.cpuSensors.CompareTo(other.cpuSensors, comp);
                if ((result != 0))
                {
                    return result;
                }
                // The helper takes comp first and both records after it, reversing the argument
                // layout of CompareSensorsFull.
                return InfoTypes.CompareSensorsFullWithComparer(comp, this, other, null);
            }
            
            /// <summary>
            /// The hash is left entirely to ComputeSensorsHash with the given comparer. It must
            /// stay in step with the Equals overloads, because records that compare equal need
            /// equal hashes for dictionaries and sets to find them.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                return InfoTypes.ComputeSensorsHash(comp, this, null);
            }
            
            /// <summary>
            /// The default hash passes F#'s generic equality comparer to the structural overload,
            /// so both hash paths share one implementation.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }
            
            /// <summary>
            /// Checks run in order, and the first mismatch returns false without looking further. A
            /// null argument is unequal. Then the CPU list, GPU list and network option are tested
            /// with comp. SensorsEqualsWithComparer is called only when all three match.
            /// </summary>
            public bool Equals(Sensors obj, IEqualityComparer comp)
            {
                if ((obj == null))
                {
                    return false;
                }
                if (!this.cpuSensors.Equals(obj.cpuSensors, comp))
                {
                    return false;
                }
                if (!this.gpuSensors.Equals(obj.gpuSensors, comp))
                {
                    return false;
                }
                // The intrinsic handles None as null, so two absent network readings are equal,
                // and None against Some is not.
                if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<NetworkSensor>>(comp, this.networkSensor, obj.networkSensor))
                {
                    return false;
                }
                // Every earlier check has passed, so the helper's answer is the final result.
                return InfoTypes.SensorsEqualsWithComparer(this, obj, comp, null);
            }
            
            /// <summary>
            /// The type test is false for null as well, so Equals(null, comp) returns false without
            /// a cast.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                if ((obj is Sensors))
                {
                    return this.Equals(((Sensors)(obj)), comp);
                }
                else
                {
                    return false;
                }
            }
            
            /// <summary>
            /// Comparer-free equality behind IEquatable and Equals(object). The ER intrinsics treat
            /// a floating-point NaN nested in the compared lists or option as equal to itself. The
            /// order is null, CPU list, GPU list, network option, then the two capacities.
            /// </summary>
            public bool Equals(Sensors obj)
            {
                if ((obj == null))
                {
                    return false;
                }
                // List equality here is element by element, so the same sensors in a different
                // order make the records unequal.
                if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<CpuSensor>>(this.cpuSensors, obj.cpuSensors))
                {
                    return false;
                }
                if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<GpuSensor>>(this.gpuSensors, obj.gpuSensors))
                {
                    return false;
                }
                if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<NetworkSensor>>(this.networkSensor, obj.networkSensor))
                {
                    return false;
                }
                // The design and full battery capacities are plain ints compared inline. A
                // difference in either returns false before SensorsEquals is reached.
                if ((this.batteryDesignCapacity != obj.batteryDesignCapacity))
                {
                    return false;
                }
                if ((this.batteryFullCapacity != obj.batteryFullCapacity))
                {
                    return false;
                }
                // Called only after the first five fields match, so the helper decides on the
                // fields that follow them.
                return InfoTypes.SensorsEquals(this, obj, null);
            }
            
            /// <summary>
            /// Sends Sensors objects to Equals(Sensors); anything else, null included, is unequal.
            /// It is overridden together with GetHashCode, so a change to one needs the other to
            /// match.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                if ((obj is Sensors))
                {
                    return this.Equals(((Sensors)(obj)));
                }
                else
                {
                    return false;
                }
            }
            
            /// <summary>
            /// The backing fields are internal and readonly, so code in the same assembly can read
            /// them directly while nothing can reassign them after construction. DebuggerBrowsable
            /// Never hides them, leaving the debugger to show the public properties.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpList<CpuSensor> cpuSensors;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpList<GpuSensor> gpuSensors;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<NetworkSensor> networkSensor;
            
            /// <summary>
            /// The design and full capacities are the only battery fields that Equals(Sensors)
            /// checks inline.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int batteryDesignCapacity;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int batteryFullCapacity;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int batteryCycles;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly double batteryPercent;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int batteryRate;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly bool isOnBattery;
            
            /// <summary>
            /// Holds null when the constructor received None.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<int> batteryMins;
            
            /// <summary>
            /// A plain double with no option wrapper, so a value is always present.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly double memUsage;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<string> cpuTopology;
        }
        
        [Serializable()]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed partial class SensorsFlattened : IEquatable<SensorsFlattened>, IComparable<SensorsFlattened>, IComparable, IStructuralEquatable, IStructuralComparable
        {
            /// <summary>
            /// Flat form of a sensor snapshot, with one scalar per CPU and GPU metric instead of
            /// lists, no network or memory-usage field, and extra optional battery and CPU-power
            /// fields. Arguments are stored without checks: cpuTemp, cpuPower and cpuUsage go into
            /// FirstValue, SecondValue and ThirdValue, and the rest go into fields named after
            /// them. None arrives as null.
            /// </summary>
            public SensorsFlattened(double cpuTemp, double cpuPower, double cpuUsage, double cpuFreq, double gpuTemp, double gpuPower, double gpuUsage, FSharpOption<int> cpuFreqMax, int batteryDesignCapacity, int batteryFullCapacity, int batteryCycles, bool isOnBattery, FSharpOption<int> batteryPercent, FSharpOption<int> batteryRate, FSharpOption<int> batteryVoltage, FSharpOption<int> batteryCurrentCapacity, FSharpOption<bool> batteryIsCharging, FSharpOption<int> batteryMins, FSharpOption<string> cpuTopology, FSharpOption<string> cpuPowerSource)
            {
                this.FirstValue = cpuTemp;
                this.SecondValue = cpuPower;
                this.ThirdValue = cpuUsage;
                this.cpuFreq = cpuFreq;
                this.gpuTemp = gpuTemp;
                this.gpuPower = gpuPower;
                this.gpuUsage = gpuUsage;
                this.cpuFreqMax = cpuFreqMax;
                this.batteryDesignCapacity = batteryDesignCapacity;
                this.batteryFullCapacity = batteryFullCapacity;
                this.batteryCycles = batteryCycles;
                this.isOnBattery = isOnBattery;
                this.batteryPercent = batteryPercent;
                this.batteryRate = batteryRate;
                this.batteryVoltage = batteryVoltage;
                this.batteryCurrentCapacity = batteryCurrentCapacity;
                this.batteryIsCharging = batteryIsCharging;
                this.batteryMins = batteryMins;
                this.cpuTopology = cpuTopology;
                this.cpuPowerSource = cpuPowerSource;
            }
            
            /// <summary>
            /// Indexes 0 to 19 set the record field order for F# reflection. The first three
            /// getters read FirstValue, SecondValue and ThirdValue, so reordering these fields must
            /// be mirrored in the getters, the indexes and the constructor together.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            [DebuggerNonUserCode()]
            public double CpuTemp
            {
                get
                {
                    return this.FirstValue;
                }
            }
            
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            [DebuggerNonUserCode()]
            public double CpuPower
            {
                get
                {
                    return this.SecondValue;
                }
            }
            
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            [DebuggerNonUserCode()]
            public double CpuUsage
            {
                get
                {
                    return this.ThirdValue;
                }
            }
            
            [CompilationMapping(SourceConstructFlags.Field, 3)]
            [DebuggerNonUserCode()]
            public double CpuFreq
            {
                get
                {
                    return this.cpuFreq;
                }
            }
            
            [CompilationMapping(SourceConstructFlags.Field, 4)]
            [DebuggerNonUserCode()]
            public double GpuTemp
            {
                get
                {
                    return this.gpuTemp;
                }
            }
            
            [CompilationMapping(SourceConstructFlags.Field, 5)]
            [DebuggerNonUserCode()]
            public double GpuPower
            {
                get
                {
                    return this.gpuPower;
                }
            }
            
            [CompilationMapping(SourceConstructFlags.Field, 6)]
            [DebuggerNonUserCode()]
            public double GpuUsage
            {
                get
                {
                    return this.gpuUsage;
                }
            }
            
            /// <summary>
            /// An option, unlike CpuFreq, which is a plain double and so always holds a value.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 7)]
            [DebuggerNonUserCode()]
            public FSharpOption<int> CpuFreqMax
            {
                get
                {
                    return this.cpuFreqMax;
                }
            }
            
            [CompilationMapping(SourceConstructFlags.Field, 8)]
            [DebuggerNonUserCode()]
            public int BatteryDesignCapacity
            {
                get
                {
                    return this.batteryDesignCapacity;
                }
            }
            
            [CompilationMapping(SourceConstructFlags.Field, 9)]
            [DebuggerNonUserCode()]
            public int BatteryFullCapacity
            {
                get
                {
                    return this.batteryFullCapacity;
                }
            }
            
            [CompilationMapping(SourceConstructFlags.Field, 10)]
            [DebuggerNonUserCode()]
            public int BatteryCycles
            {
                get
                {
                    return this.batteryCycles;
                }
            }
            
            [CompilationMapping(SourceConstructFlags.Field, 11)]
            [DebuggerNonUserCode()]
            public bool IsOnBattery
            {
                get
                {
                    return this.isOnBattery;
                }
            }
            
            /// <summary>
            /// Battery percent, rate, voltage, current capacity, charging state and minutes are all
            /// options here, so each can be None independently. Sensors holds percent and rate as
            /// plain numbers.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 12)]
            [DebuggerNonUserCode()]
            public FSharpOption<int> BatteryPercent
            {
                get
                {
                    return this.batteryPercent;
                }
            }
            
            [CompilationMapping(SourceConstructFlags.Field, 13)]
            [DebuggerNonUserCode()]
            public FSharpOption<int> BatteryRate
            {
                get
                {
                    return this.batteryRate;
                }
            }
            
            [CompilationMapping(SourceConstructFlags.Field, 14)]
            [DebuggerNonUserCode()]
            public FSharpOption<int> BatteryVoltage
            {
                get
                {
                    return this.batteryVoltage;
                }
            }
            
            [CompilationMapping(SourceConstructFlags.Field, 15)]
            [DebuggerNonUserCode()]
            public FSharpOption<int> BatteryCurrentCapacity
            {
                get
                {
                    return this.batteryCurrentCapacity;
                }
            }
            
            [CompilationMapping(SourceConstructFlags.Field, 16)]
            [DebuggerNonUserCode()]
            public FSharpOption<bool> BatteryIsCharging
            {
                get
                {
                    return this.batteryIsCharging;
                }
            }
            
            [CompilationMapping(SourceConstructFlags.Field, 17)]
            [DebuggerNonUserCode()]
            public FSharpOption<int> BatteryMins
            {
                get
                {
                    return this.batteryMins;
                }
            }
            
            [CompilationMapping(SourceConstructFlags.Field, 18)]
            [DebuggerNonUserCode()]
            public FSharpOption<string> CpuTopology
            {
                get
                {
                    return this.cpuTopology;
                }
            }
            
            [CompilationMapping(SourceConstructFlags.Field, 19)]
            [DebuggerNonUserCode()]
            public FSharpOption<string> CpuPowerSource
            {
                get
                {
                    return this.cpuPowerSource;
                }
            }
            
            /// <summary>
            /// Same printf approach as Sensors.ToString, typed for SensorsFlattened. The fetched
            /// format is applied to this instance through Invoke.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SensorsFlattened, string>>(new PrintfFormat<FSharpFunc<SensorsFlattened, string>, Unit, string, string, SensorsFlattened>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }
            
            /// <summary>
            /// The whole ordering goes to CompareFlattenedAll. Unlike Sensors.CompareTo, this
            /// method has no null test and no inline first-field comparison, so a null argument is
            /// passed to the helper as it is.
            /// </summary>
            public int CompareTo(SensorsFlattened obj)
            {
                return InfoTypes.CompareFlattenedAll(this, obj, null);
            }
            
            public int CompareTo(object obj)
            {
                // A non-null object of another type throws InvalidCastException at the cast, and
                // null is passed on as a null SensorsFlattened.
                return this.CompareTo(((SensorsFlattened)(obj)));
            }
            
            public int CompareTo(object obj, IComparer comp)
            {
                // Passes comp, this, the raw object and its cast to CompareSensorsOptional. The
                // cast is evaluated before the call, so an argument of another type throws before
                // the helper runs, and null arrives as null in both positions.
                return InfoTypes.CompareSensorsOptional(comp, this, obj, ((SensorsFlattened)(obj)), null);
            }
            
            /// <summary>
            /// FirstValue, SecondValue and ThirdValue hold the cpuTemp, cpuPower and cpuUsage
            /// arguments, read back by CpuTemp, CpuPower and CpuUsage.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly double FirstValue;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly double SecondValue;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly double ThirdValue;
            
            /// <summary>
            /// The next four doubles hold CPU frequency and the GPU temperature, power and usage as
            /// given, with no range applied.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly double cpuFreq;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly double gpuTemp;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly double gpuPower;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly double gpuUsage;
            
            /// <summary>
            /// Null stands for None, so code reading the field directly must treat null as the
            /// absent case.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<int> cpuFreqMax;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int batteryDesignCapacity;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int batteryFullCapacity;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int batteryCycles;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly bool isOnBattery;
            
            /// <summary>
            /// The optional battery fields share that rule: each is null when the constructor
            /// received None.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<int> batteryPercent;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<int> batteryRate;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<int> batteryVoltage;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<int> batteryCurrentCapacity;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<bool> batteryIsCharging;
            
            /// <summary>
            /// Options here and in Sensors, so both records represent absent minutes the same way.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<int> batteryMins;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<string> cpuTopology;
            
            /// <summary>
            /// The last field, index 19. CpuPowerSource reads it, and Sensors has no counterpart.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<string> cpuPowerSource;
        }
    }
}
