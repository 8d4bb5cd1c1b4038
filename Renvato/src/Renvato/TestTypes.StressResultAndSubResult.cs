/*
 * Gives three test-result types value semantics: a group type that is ordered, compared and hashed
 * by its integer tag alone, and two F# record types, a stress result and a sub-result, that hold
 * their fields and provide ordering, equality and hashing over them. Each type offers a plain and
 * a comparer-taking form of CompareTo, Equals and GetHashCode. The plain GetHashCode always passes
 * the F# generic equality comparer to the comparer-taking form, so both hashing paths agree. In
 * the two records, comparison and equality walk the fields in declared order and stop at the first
 * difference, and later fields are handed to shared TestTypes helpers. Fields are internal and are
 * read through getter-only properties.
 */
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Diagnostics;

namespace Renvato
{
    public static partial class TestTypes
    {
        public sealed partial class StressGroup : global::System.IEquatable<Renvato.TestTypes.StressGroup>, global::System.Collections.IStructuralEquatable, global::System.IComparable<Renvato.TestTypes.StressGroup>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Orders groups by their integer tag alone. A null argument sorts before any instance.
            /// Worked example: tags 2 and 5 give 2 - 5 = -3, so the receiver sorts first; callers
            /// should rely only on the sign.
            /// </summary>
            public int CompareTo(Renvato.TestTypes.StressGroup obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int tag = _tag;
                        int tag2 = obj._tag;
                        // Equal tags return 0 without subtracting.
                        if (tag == tag2)
                        {
                            return 0;
                        }

                        // The raw tag difference is returned rather than -1 or 1, so tag 4 against
                        // tag 1 yields 3.
                        return tag - tag2;
                    }

                    // A non-null receiver against a null argument sorts after it.
                    return 1;
                }

                if (obj != null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// The cast throws InvalidCastException for an argument of another type instead of
            /// returning a result. A null argument passes the cast and yields 1 through the typed
            /// overload.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((StressGroup)obj);
            }

            /// <summary>
            /// Uses the same tag ordering as the typed overload. The comparer argument is never
            /// used, because the tag is a plain int.
            /// </summary>
            public int CompareTo(object obj, global::System.Collections.IComparer comp)
            {
                // The explicit cast throws for an argument that is not a StressGroup, before any
                // comparison runs.
                Renvato.TestTypes.StressGroup stressGroup = (StressGroup)obj;
                if (this != null)
                {
                    if ((StressGroup)obj != null)
                    {
                        int tag = _tag;
                        int tag2 = stressGroup._tag;
                        if (tag == tag2)
                        {
                            return 0;
                        }

                        return tag - tag2;
                    }

                    return 1;
                }

                if ((StressGroup)obj != null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// The hash is the tag itself, so groups that are Equal always hash alike. The comparer
            /// is not consulted.
            /// </summary>
            public int GetHashCode(global::System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    return _tag;
                }

                return 0;
            }

            /// <summary>
            /// Routes through the F# generic equality comparer so that plain and structural hashing
            /// give the same number.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Two groups are equal exactly when their tags match. A null argument gives false for
            /// a non-null receiver.
            /// </summary>
            public bool Equals(Renvato.TestTypes.StressGroup obj, global::System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int tag = _tag;
                        int tag2 = obj._tag;
                        return tag == tag2;
                    }

                    return false;
                }

                return obj == null;
            }

            /// <summary>
            /// The as-cast yields null both for null and for objects of another type, and both
            /// cases return false.
            /// </summary>
            public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
            {
                StressGroup stressGroup = obj as StressGroup;
                if (stressGroup != null)
                {
                    return Equals(stressGroup, comp);
                }

                return false;
            }

            /// <summary>
            /// Equality is tag equality, as in the comparer-taking overload but without a comparer.
            /// </summary>
            public bool Equals(Renvato.TestTypes.StressGroup obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int tag = _tag;
                        int tag2 = obj._tag;
                        return tag == tag2;
                    }

                    return false;
                }

                return obj == null;
            }

            /// <summary>
            /// Uses the same as-cast pattern as the structural overload, then applies typed tag
            /// equality.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                StressGroup stressGroup = obj as StressGroup;
                if (stressGroup != null)
                {
                    return this.Equals(stressGroup);
                }

                return false;
            }
        }

        [global::System.Serializable]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
        public sealed class StressResult : global::System.IEquatable<Renvato.TestTypes.StressResult>, global::System.Collections.IStructuralEquatable, global::System.IComparable<Renvato.TestTypes.StressResult>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// First key for both ordering and equality; two results with different dates never
            /// reach the later fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal DateTime date;

            /// <summary>
            /// Second key. It is compared and tested for equality element by element through the F#
            /// list's own structural interfaces.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal FSharpList<Renvato.TestTypes.SensorData> sensorData;

            /// <summary>
            /// Compared with static string.Equals, which is ordinal and case-sensitive and treats
            /// two nulls as equal.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal string stressTest;

            /// <summary>
            /// Compared with exact integer equality. No unit is fixed in this code.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal long duration;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal bool hasPassed;

            /// <summary>
            /// Optional value. It is compared through the supplied comparer, so two absent values
            /// are equal, and an absent value differs from Some 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal FSharpOption<int> failureElapsed;

            /// <summary>
            /// Compared with the double == operator, so a NaN value never equals anything,
            /// including another NaN, while -0.0 equals 0.0.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal double minTemp;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal double avgTemp;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal double maxTemp;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal double minPower;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal double avgPower;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal double maxPower;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal double maxFreq;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal double avgFreq;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal double minFreq;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal bool isOnBattery;

            /// <summary>
            /// DynamicDependency keeps every public and non-public field and property of this type
            /// when the app is trimmed, so reflection over the record still finds them.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Renvato.TestTypes.StressResult))]
            public StressResult(DateTime date, FSharpList<Renvato.TestTypes.SensorData> sensorData, string stressTest, long duration, bool hasPassed, FSharpOption<int> failureElapsed, double minTemp, double avgTemp, double maxTemp, double minPower, double avgPower, double maxPower, double maxFreq, double avgFreq, double minFreq, bool isOnBattery)
            {
                // Each argument is stored as given, with no checks or copying of the list; all
                // sixteen parameters map one-to-one onto fields of the same name.
                this.date = date;
                this.sensorData = sensorData;
                this.stressTest = stressTest;
                this.duration = duration;
                this.hasPassed = hasPassed;
                this.failureElapsed = failureElapsed;
                this.minTemp = minTemp;
                this.avgTemp = avgTemp;
                this.maxTemp = maxTemp;
                this.minPower = minPower;
                this.avgPower = avgPower;
                this.maxPower = maxPower;
                this.maxFreq = maxFreq;
                this.avgFreq = avgFreq;
                this.minFreq = minFreq;
                this.isOnBattery = isOnBattery;
            }

            /// <summary>
            /// The CompilationMapping index gives the field's position in the F# record; indices 0
            /// to 15 follow constructor order.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            public DateTime Date
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return date;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
            public FSharpList<Renvato.TestTypes.SensorData> SensorData
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return sensorData;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
            public string StressTest
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return stressTest;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
            public long Duration
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return duration;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
            public bool HasPassed
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return hasPassed;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
            public FSharpOption<int> FailureElapsed
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return failureElapsed;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
            public double MinTemp
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return minTemp;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
            public double AvgTemp
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return avgTemp;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 8)]
            public double MaxTemp
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return maxTemp;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 9)]
            public double MinPower
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return minPower;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 10)]
            public double AvgPower
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return avgPower;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 11)]
            public double MaxPower
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return maxPower;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 12)]
            public double MaxFreq
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return maxFreq;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 13)]
            public double AvgFreq
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return avgFreq;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 14)]
            public double MinFreq
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return minFreq;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 15)]
            public bool IsOnBattery
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return isOnBattery;
                }
            }

            /// <summary>
            /// Builds the text by creating an F# format from the string returned by
            /// ResourceDecoder.LookupString and applying it to this record. SubResult.ToString uses
            /// the same lookup key.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Renvato.TestTypes.StressResult, string>>(new PrintfFormat<FSharpFunc<Renvato.TestTypes.StressResult, string>, Microsoft.FSharp.Core.Unit, string, string, Renvato.TestTypes.StressResult>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders by date, then by the sensor list under the F# generic comparer, and leaves
            /// the rest of the decision to CompareStressTitle.
            /// </summary>
            public int CompareTo(Renvato.TestTypes.StressResult obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        IComparer genericComparer = LanguagePrimitives.GenericComparer;
                        // DateTime.Compare compares tick counts only and ignores DateTimeKind, so
                        // equal ticks with different kinds count as equal here.
                        int num = DateTime.Compare(date, obj.date);
                        // Any nonzero date result is returned immediately; only equal dates move
                        // on to the sensor list.
                        if (num < 0)
                        {
                            return num;
                        }

                        if (num > 0)
                        {
                            return num;
                        }

                        genericComparer = LanguagePrimitives.GenericComparer;
                        // Lists are compared lexicographically, element by element, with the
                        // generic comparer.
                        int num2 = sensorData.CompareTo(obj.sensorData, genericComparer);
                        // Only a negative list result returns here. A zero or positive result is
                        // passed, with both records, to CompareStressTitle, which produces the
                        // final value.
                        if (num2 < 0)
                        {
                            return num2;
                        }

                        return global::Renvato.TestTypes.CompareStressTitle(this, obj, num2, null);
                    }

                    // A non-null receiver sorts after a null argument.
                    return 1;
                }

                if (obj != null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// A wrong-typed argument throws at the cast. A null argument passes the cast and
            /// yields 1 through the typed overload.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((StressResult)obj);
            }

            /// <summary>
            /// Follows the same ordering as the typed overload, but the caller's comparer replaces
            /// the F# generic comparer for the list and is forwarded to the helper.
            /// </summary>
            public int CompareTo(object obj, global::System.Collections.IComparer comp)
            {
                // The explicit cast throws for a non-StressResult argument before any field is
                // read.
                Renvato.TestTypes.StressResult stressResult = (StressResult)obj;
                if (this != null)
                {
                    if ((StressResult)obj != null)
                    {
                        int num = DateTime.Compare(date, stressResult.date);
                        if (num < 0)
                        {
                            return num;
                        }

                        if (num > 0)
                        {
                            return num;
                        }

                        // The list comparison uses the caller's comparer, so a custom comparer
                        // also governs the SensorData elements.
                        int num2 = sensorData.CompareTo(stressResult.sensorData, comp);
                        if (num2 < 0)
                        {
                            return num2;
                        }

                        // CompareStressResultFields receives the comparer, both records and the
                        // list result, which at this point is zero or positive.
                        return global::Renvato.TestTypes.CompareStressResultFields(comp, this, stressResult, num2, null);
                    }

                    return 1;
                }

                if ((StressResult)obj != null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// The whole hash is delegated to ComputeStressResultHash with the supplied comparer;
            /// only the null-receiver case returns 0 here.
            /// </summary>
            public int GetHashCode(global::System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    return global::Renvato.TestTypes.ComputeStressResultHash(comp, this, null);
                }

                return 0;
            }

            /// <summary>
            /// Uses the F# generic equality comparer so that plain and structural hashing agree.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Tests equality field by field in declared order and returns false at the first
            /// mismatch: date, sensor list, test name, duration, pass flag, failure option and
            /// minimum temperature, with AreStressValuesExactlyEqual deciding the rest.
            /// </summary>
            public bool Equals(Renvato.TestTypes.StressResult obj, global::System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        // DateTime.Equals compares ticks only, so the DateTimeKind of the two
                        // dates does not affect the result.
                        if (DateTime.Equals(date, obj.date))
                        {
                            FSharpList<Renvato.TestTypes.SensorData> source = sensorData;
                            // The list's structural equality receives the caller's comparer and
                            // applies it to each SensorData element pair.
                            if (((global::System.Collections.IStructuralEquatable)source).Equals(obj.sensorData, comp))
                            {
                                if (string.Equals(stressTest, obj.stressTest))
                                {
                                    if (duration == obj.duration)
                                    {
                                        if (hasPassed == obj.hasPassed)
                                        {
                                            // Option equality goes through the comparer: two
                                            // absent values match, but an absent value and a
                                            // present value never do.
                                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, failureElapsed, obj.failureElapsed))
                                            {
                                                // Exact double comparison is used here, not a
                                                // tolerance; 20.0 against 20.0000001 fails.
                                                if (minTemp == obj.minTemp)
                                                {
                                                    // Every earlier field already matched, so this
                                                    // helper's answer is the final result.
                                                    return global::Renvato.TestTypes.AreStressValuesExactlyEqual(this, obj, null);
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

                        return false;
                    }

                    return false;
                }

                // Reached only without a receiver; in that case the result is true just when the
                // argument is null as well.
                return obj == null;
            }

            public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
            {
                // The as-cast turns both null and objects of another type into false, without
                // throwing.
                StressResult stressResult = obj as StressResult;
                if (stressResult != null)
                {
                    return Equals(stressResult, comp);
                }

                return false;
            }

            /// <summary>
            /// Delegates the full comparison to AreStressResultsEqual, passing the argument even
            /// when it is null.
            /// </summary>
            public bool Equals(Renvato.TestTypes.StressResult obj)
            {
                if (this != null)
                {
                    return global::Renvato.TestTypes.AreStressResultsEqual(this, obj, null);
                }

                return obj == null;
            }

            /// <summary>
            /// Falls back to the typed Equals after an as-cast, so objects of other types are never
            /// equal.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                StressResult stressResult = obj as StressResult;
                if (stressResult != null)
                {
                    return this.Equals(stressResult);
                }

                return false;
            }
        }

        [global::System.Serializable]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
        public sealed partial class SubResult : global::System.IEquatable<Renvato.TestTypes.SubResult>, global::System.Collections.IStructuralEquatable, global::System.IComparable<Renvato.TestTypes.SubResult>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// First key for ordering and equality and the last input to the hash; it is compared
            /// through the Group type's own structural interfaces.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Renvato.TestTypes.Group group;

            /// <summary>
            /// Compared ordinally in ordering, with static string.Equals in equality, and hashed
            /// without the comparer.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal string key;

            /// <summary>
            /// Filled from the constructor parameter value and read back through the Value
            /// property.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal double weight;

            /// <summary>
            /// Compared and hashed structurally, element by element, through the list's own
            /// interfaces.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal FSharpList<Renvato.TestTypes.SensorData> sensorData;

            /// <summary>
            /// Optional string. Absent values compare equal and hash through the comparer.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal FSharpOption<string> extra;

            /// <summary>
            /// Filled from the constructor parameter duration and read back through the Duration
            /// property.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal FSharpOption<int> count;

            /// <summary>
            /// Keeps all fields and properties of SubResult available to reflection when the app is
            /// trimmed.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Renvato.TestTypes.SubResult))]
            public SubResult(Renvato.TestTypes.Group group, string key, double value, FSharpList<Renvato.TestTypes.SensorData> sensorData, FSharpOption<string> extra, FSharpOption<int> duration)
            {
                // Parameter and field names differ here: value is stored in weight and duration in
                // count. The Value and Duration properties read those fields back, so the record's
                // public names follow the parameters.
                this.group = group;
                this.key = key;
                this.weight = value;
                this.sensorData = sensorData;
                this.extra = extra;
                this.count = duration;
            }

            /// <summary>
            /// The mapping index fixes the record field order 0 to 5, which is the constructor
            /// order.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            public Renvato.TestTypes.Group Group
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return group;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
            public string Key
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return key;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
            public double Value
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return weight;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
            public FSharpList<Renvato.TestTypes.SensorData> SensorData
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return sensorData;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
            public FSharpOption<string> Extra
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return extra;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
            public FSharpOption<int> Duration
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return count;
                }
            }

            /// <summary>
            /// Uses the same format lookup key as StressResult.ToString, applied to this
            /// sub-result.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Renvato.TestTypes.SubResult, string>>(new PrintfFormat<FSharpFunc<Renvato.TestTypes.SubResult, string>, Microsoft.FSharp.Core.Unit, string, string, Renvato.TestTypes.SubResult>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders by group under the F# generic comparer, then by key ordinally, and gives the
            /// remaining decision to CompareSubResults.
            /// </summary>
            public int CompareTo(Renvato.TestTypes.SubResult obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        IComparer genericComparer = LanguagePrimitives.GenericComparer;
                        // A nonzero group result decides the order at once; the key is compared
                        // only when the groups tie.
                        int num = group.CompareTo(obj.group, genericComparer);
                        if (num < 0)
                        {
                            return num;
                        }

                        if (num > 0)
                        {
                            return num;
                        }

                        genericComparer = LanguagePrimitives.GenericComparer;
                        // CompareOrdinal compares UTF-16 code units, so "B" sorts before "a", and
                        // a null key sorts before any non-null key. Only the sign of the result is
                        // meaningful.
                        int num3 = string.CompareOrdinal(key, obj.key);
                        if (num3 < 0)
                        {
                            return num3;
                        }

                        if (num3 > 0)
                        {
                            return num3;
                        }

                        // The groups and keys are equal at this point, so CompareSubResults alone
                        // settles the order of the two records.
                        return global::Renvato.TestTypes.CompareSubResults(this, obj, null);
                    }

                    // A non-null receiver sorts after a null argument.
                    return 1;
                }

                if (obj != null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// A wrong-typed argument throws InvalidCastException; a null argument passes the cast
            /// and yields 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((SubResult)obj);
            }

            /// <summary>
            /// Follows the same ordering as the typed overload, but the caller's comparer is used
            /// for the group and forwarded to the helper.
            /// </summary>
            public int CompareTo(object obj, global::System.Collections.IComparer comp)
            {
                Renvato.TestTypes.SubResult subResult = (SubResult)obj;
                if (this != null)
                {
                    if ((SubResult)obj != null)
                    {
                        // The group comparison uses the supplied comparer instead of the F#
                        // generic comparer.
                        int num = group.CompareTo(subResult.group, comp);
                        if (num < 0)
                        {
                            return num;
                        }

                        if (num > 0)
                        {
                            return num;
                        }

                        // Keys are always compared ordinally; the supplied comparer plays no part
                        // in this step.
                        int num3 = string.CompareOrdinal(key, subResult.key);
                        if (num3 < 0)
                        {
                            return num3;
                        }

                        if (num3 > 0)
                        {
                            return num3;
                        }

                        // Equal groups and keys leave the decision to CompareSubResultsUsing,
                        // which receives the comparer and both records.
                        return global::Renvato.TestTypes.CompareSubResultsUsing(comp, this, subResult, null);
                    }

                    return 1;
                }

                if ((SubResult)obj != null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// Folds the six fields into one int in reverse declared order: count, extra, sensor
            /// list, weight, key, group. Each step adds a fixed constant, the field's hash and a
            /// mix of the running value shifted left by 6 and arithmetically right by 2. Int
            /// overflow wraps, because C# is unchecked by default.
            /// </summary>
            public int GetHashCode(global::System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    // Worked example: the running value starts at 0, so an absent count, whose
                    // generic hash is 0, leaves -1640531527 after the first step.
                    int num = 0;
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, count) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, extra) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (sensorData.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, weight) + ((num << 6) + (num >> 2)));
                    // The key is hashed with string.GetHashCode instead of the comparer, and a
                    // null key adds 0. String hashes can differ between process runs on .NET Core,
                    // so these values should not be stored.
                    num = -1640531527 + ((key == null) ? 0 : key.GetHashCode()) + ((num << 6) + (num >> 2));
                    // The group's hash uses the supplied comparer and is folded in last, so its
                    // value enters with the least mixing.
                    num = -1640531527 + (group.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    return num;
                }

                return 0;
            }

            /// <summary>
            /// Uses the F# generic equality comparer so that plain and structural hashing agree.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Tests equality in declared field order and stops at the first mismatch: group, key,
            /// weight, sensor list, extra text and count.
            /// </summary>
            public bool Equals(Renvato.TestTypes.SubResult obj, global::System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        Renvato.TestTypes.Group group = this.group;
                        // The group's structural Equals receives the caller's comparer.
                        if (((global::System.Collections.IStructuralEquatable)group).Equals(obj.group, comp))
                        {
                            // Static string.Equals is ordinal and case-sensitive, and treats two
                            // null keys as equal.
                            if (string.Equals(key, obj.key))
                            {
                                // Exact double equality, so a NaN weight never matches, even
                                // against another NaN.
                                if (weight == obj.weight)
                                {
                                    FSharpList<Renvato.TestTypes.SensorData> source = sensorData;
                                    if (((global::System.Collections.IStructuralEquatable)source).Equals(obj.sensorData, comp))
                                    {
                                        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, extra, obj.extra))
                                        {
                                            // The last field's result is returned directly,
                                            // because all earlier fields already matched.
                                            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, count, obj.count);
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

                // Reached only without a receiver; in that case the result is true just when the
                // argument is null too.
                return obj == null;
            }

            public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
            {
                // The as-cast maps null and objects of another type to false before any field is
                // compared.
                SubResult subResult = obj as SubResult;
                if (subResult != null)
                {
                    return Equals(subResult, comp);
                }

                return false;
            }
        }
    }
}
