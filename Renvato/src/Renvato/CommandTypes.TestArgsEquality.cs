/*
 * Gives the TestArgs union its value equality, hashing and help-text lookup, and declares some of
 * its case classes. Every member switches on Tag, casts this (and the other operand) to the case
 * class for that tag, then works only on that case's payload fields. Hashing seeds an accumulator
 * with the tag number and mixes each field in with shifts and a fixed constant, so equal payloads
 * under different tags still hash apart. Equality first requires equal _tag values, which is what
 * lets each branch cast both sides to the same case class. The comparer-taking overloads pass the
 * comparer only into the nested TestTypes.Group and OutputType payloads; string and int fields are
 * compared and hashed directly.
 */
using Microsoft.FSharp.Core;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Renvato;

public static partial class CommandTypes
{
    public partial class TestArgs : global::System.IEquatable<TestArgs>, global::System.Collections.IStructuralEquatable, global::System.IComparable<TestArgs>, global::System.IComparable, global::System.Collections.IStructuralComparable, global::Argu.IArgParserTemplate
    {
        /// <summary>
        /// Hashes by case: the accumulator starts at the tag number, then each payload field is
        /// folded in as (constant + fieldHash) + (i &lt;&lt; 6) + (i &gt;&gt; 2). Only cases 0 and
        /// 1 pass comp on to their payload. String fields use string.GetHashCode, and int fields
        /// are added as they are. Tags with no branch return _tag itself. Equal values must hash
        /// alike, so a case added to Equals needs a matching branch here.
        /// </summary>
        public int GetHashCode(global::System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                // Starting from the tag, not from zero, keeps two cases with the same payload hash
                // from colliding. For example, Path and GpuId holding the same string get
                // different results.
                int i = 0;
                switch (Tag)
                {
                    case 0:
                        {
                            TestFlag testFlag = (TestFlag)this;
                            i = 0;
                            // The nested Group payload is hashed with the same comparer, so
                            // structural hashing reaches into it. Its hash is mixed with a seed of
                            // 0, which here is also the tag.
                            i = ((-1640531527 + testFlag._test.GetHashCode(comp)) + (i << 6)) + (i >> 2);
                            return i;
                        }
                    case 1:
                        {
                            TestOutput testOutput = (TestOutput)this;
                            i = 1;
                            i = ((-1640531527 + testOutput._format.GetHashCode(comp)) + (i << 6)) + (i >> 2);
                            return i;
                        }
                    case 3:
                        {
                            Path path = (Path)this;
                            i = 3;
                            string pathValue = path._path;
                            // A null string counts as 0, so a null payload never throws and all
                            // null Path values hash alike. string.GetHashCode is used rather than
                            // comp, matching the plain string.Equals check in the Equals
                            // overloads.
                            i = ((-1640531527 + ((((object)pathValue != null) ? pathValue.GetHashCode() : 0))) + (i << 6)) + (i >> 2);
                            return i;
                        }
                    case 4:
                        {
                            GpuId gpuId = (GpuId)this;
                            i = 4;
                            string gpuIdValue = gpuId._gpuId;
                            i = ((-1640531527 + ((((object)gpuIdValue != null) ? gpuIdValue.GetHashCode() : 0))) + (i << 6)) + (i >> 2);
                            return i;
                        }
                    case 5:
                        {
                            Threads threads = (Threads)this;
                            i = 5;
                            // The int payload is added directly. For example, with _threads = 8: i
                            // starts at 5, 5 << 6 = 320 and 5 >> 2 = 1, so the result is
                            // -1640531527 + 8 + 320 + 1 = -1640531198.
                            i = ((-1640531527 + threads._threads) + (i << 6)) + (i >> 2);
                            return i;
                        }
                    case 6:
                        {
                            CustomName customName = (CustomName)this;
                            i = 6;
                            string customNameValue = customName._customName;
                            i = ((-1640531527 + ((((object)customNameValue != null) ? customNameValue.GetHashCode() : 0))) + (i << 6)) + (i >> 2);
                            return i;
                        }
                    case 7:
                        {
                            KeyValue keyValue = (KeyValue)this;
                            i = 7;
                            string value = keyValue._value;
                            // Two-field case: _value is mixed in first and its result becomes i
                            // for the next step. Swapping the order of these two steps would
                            // change every KeyValue hash, though not equality.
                            i = ((-1640531527 + ((((object)value != null) ? value.GetHashCode() : 0))) + (i << 6)) + (i >> 2);
                            string key = keyValue._key;
                            // The second step shifts the result from the _value step, so the final
                            // hash depends on both strings and on their order. Key "a" with value
                            // "b" does not hash the same as key "b" with value "a".
                            i = ((-1640531527 + ((((object)key != null) ? key.GetHashCode() : 0))) + (i << 6)) + (i >> 2);
                            return i;
                        }
                    case 12:
                        {
                            HardwareTests hardwareTests = (HardwareTests)this;
                            i = 12;
                            string tests = hardwareTests._tests;
                            i = ((-1640531527 + ((((object)tests != null) ? tests.GetHashCode() : 0))) + (i << 6)) + (i >> 2);
                            return i;
                        }
                    case 13:
                        {
                            AppTests appTests = (AppTests)this;
                            i = 13;
                            string suites = appTests._suites;
                            i = ((-1640531527 + ((((object)suites != null) ? suites.GetHashCode() : 0))) + (i << 6)) + (i >> 2);
                            return i;
                        }
                    case 14:
                        {
                            Iterations iterations = (Iterations)this;
                            i = 14;
                            // Same shape as Threads. For example, with _count = 3: i = 14, 14 << 6
                            // = 896 and 14 >> 2 = 3, giving -1640531527 + 3 + 896 + 3 =
                            // -1640530625.
                            i = ((-1640531527 + iterations._count) + (i << 6)) + (i >> 2);
                            return i;
                        }
                    case 17:
                        {
                            AwaitStable awaitStable = (AwaitStable)this;
                            i = 17;
                            string cron = awaitStable._cron;
                            i = ((-1640531527 + ((((object)cron != null) ? cron.GetHashCode() : 0))) + (i << 6)) + (i >> 2);
                            return i;
                        }
                    case 18:
                        {
                            CpuUnits cpuUnits = (CpuUnits)this;
                            i = 18;
                            string units = cpuUnits._units;
                            i = ((-1640531527 + ((((object)units != null) ? units.GetHashCode() : 0))) + (i << 6)) + (i >> 2);
                            return i;
                        }
                    case 19:
                        {
                            LoadType loadType = (LoadType)this;
                            i = 19;
                            string loadTypeValue = loadType._loadType;
                            i = ((-1640531527 + ((((object)loadTypeValue != null) ? loadTypeValue.GetHashCode() : 0))) + (i << 6)) + (i >> 2);
                            return i;
                        }
                    case 20:
                        {
                            LoadIntensity loadIntensity = (LoadIntensity)this;
                            i = 20;
                            string loadIntensityValue = loadIntensity._loadIntensity;
                            i = ((-1640531527 + ((((object)loadIntensityValue != null) ? loadIntensityValue.GetHashCode() : 0))) + (i << 6)) + (i >> 2);
                            return i;
                        }
                    case 21:
                        {
                            ValidationTestId validationTestId = (ValidationTestId)this;
                            i = 21;
                            string validationTestIdValue = validationTestId._validationTestId;
                            i = ((-1640531527 + ((((object)validationTestIdValue != null) ? validationTestIdValue.GetHashCode() : 0))) + (i << 6)) + (i >> 2);
                            return i;
                        }
                    case 22:
                        {
                            ValidationRunId validationRunId = (ValidationRunId)this;
                            i = 22;
                            string validationRunIdValue = validationRunId._validationRunId;
                            i = ((-1640531527 + ((((object)validationRunIdValue != null) ? validationRunIdValue.GetHashCode() : 0))) + (i << 6)) + (i >> 2);
                            return i;
                        }
                    case 23:
                        {
                            TeamContext teamContext = (TeamContext)this;
                            i = 23;
                            string teamContextJson = teamContext._teamContextJson;
                            i = ((-1640531527 + ((((object)teamContextJson != null) ? teamContextJson.GetHashCode() : 0))) + (i << 6)) + (i >> 2);
                            return i;
                        }
                    // Cases without a branch carry no payload compared by Equals (for example tag
                    // 2, 8 to 11, 15, 16). Their hash is just the tag, which stays consistent with
                    // Equals returning true whenever those tags match.
                    default:
                        return _tag;
                }
            }
            return 0;
        }

        /// <summary>
        /// The parameterless hash routes through the comparer overload with the F# generic equality
        /// comparer. Dictionaries and sets keyed on TestArgs therefore agree with the structural
        /// Equals below.
        /// </summary>
        public sealed override int GetHashCode() => GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);

        /// <summary>
        /// Structural equality: a non-null value is never equal to null, and values with different
        /// tags are never equal. With equal tags, the payload fields of that case are compared one
        /// by one.
        /// </summary>
        public bool Equals(TestArgs? obj, global::System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int num = _tag;
                    int num2 = obj._tag;
                    // The tag check comes before the switch so that every cast of obj below
                    // targets the same case class as the cast of this. Without it, comparing a
                    // Path with a GpuId would fail on the cast instead of returning false.
                    if (num == num2)
                    {
                        switch (Tag)
                        {
                            case 0:
                                {
                                    TestFlag testFlag = (TestFlag)this;
                                    TestFlag testFlag2 = (TestFlag)obj;
                                    TestTypes.Group test = testFlag._test;
                                    TestTypes.Group test2 = testFlag2._test;
                                    // The nested Group is compared with the caller's comparer, so
                                    // custom comparison carries into the payload.
                                    return test.Equals(test2, comp);
                                }
                            case 1:
                                {
                                    TestOutput testOutput = (TestOutput)this;
                                    TestOutput testOutput2 = (TestOutput)obj;
                                    OutputType format = testOutput._format;
                                    OutputType format2 = testOutput2._format;
                                    return format.Equals(format2, comp);
                                }
                            case 3:
                                {
                                    Path path = (Path)this;
                                    Path path2 = (Path)obj;
                                    // Static string.Equals compares ordinally and treats two nulls
                                    // as equal, so null payloads never throw here.
                                    return string.Equals(path._path, path2._path);
                                }
                            case 4:
                                {
                                    GpuId gpuId = (GpuId)this;
                                    GpuId gpuId2 = (GpuId)obj;
                                    return string.Equals(gpuId._gpuId, gpuId2._gpuId);
                                }
                            case 5:
                                {
                                    Threads threads = (Threads)this;
                                    Threads threads2 = (Threads)obj;
                                    return threads._threads == threads2._threads;
                                }
                            case 6:
                                {
                                    CustomName customName = (CustomName)this;
                                    CustomName customName2 = (CustomName)obj;
                                    return string.Equals(customName._customName, customName2._customName);
                                }
                            case 7:
                                {
                                    KeyValue keyValue = (KeyValue)this;
                                    KeyValue keyValue2 = (KeyValue)obj;
                                    // Key is compared first and value only if the keys match. Both
                                    // must be equal for the result to be true.
                                    if (string.Equals(keyValue._key, keyValue2._key))
                                    {
                                        return string.Equals(keyValue._value, keyValue2._value);
                                    }
                                    return false;
                                }
                            case 12:
                                {
                                    HardwareTests hardwareTests = (HardwareTests)this;
                                    HardwareTests hardwareTests2 = (HardwareTests)obj;
                                    return string.Equals(hardwareTests._tests, hardwareTests2._tests);
                                }
                            case 13:
                                {
                                    AppTests appTests = (AppTests)this;
                                    AppTests appTests2 = (AppTests)obj;
                                    return string.Equals(appTests._suites, appTests2._suites);
                                }
                            case 14:
                                {
                                    Iterations iterations = (Iterations)this;
                                    Iterations iterations2 = (Iterations)obj;
                                    return iterations._count == iterations2._count;
                                }
                            case 17:
                                {
                                    AwaitStable awaitStable = (AwaitStable)this;
                                    AwaitStable awaitStable2 = (AwaitStable)obj;
                                    return string.Equals(awaitStable._cron, awaitStable2._cron);
                                }
                            case 18:
                                {
                                    CpuUnits cpuUnits = (CpuUnits)this;
                                    CpuUnits cpuUnits2 = (CpuUnits)obj;
                                    return string.Equals(cpuUnits._units, cpuUnits2._units);
                                }
                            case 19:
                                {
                                    LoadType loadType = (LoadType)this;
                                    LoadType loadType2 = (LoadType)obj;
                                    return string.Equals(loadType._loadType, loadType2._loadType);
                                }
                            case 20:
                                {
                                    LoadIntensity loadIntensity = (LoadIntensity)this;
                                    LoadIntensity loadIntensity2 = (LoadIntensity)obj;
                                    return string.Equals(loadIntensity._loadIntensity, loadIntensity2._loadIntensity);
                                }
                            case 21:
                                {
                                    ValidationTestId validationTestId = (ValidationTestId)this;
                                    ValidationTestId validationTestId2 = (ValidationTestId)obj;
                                    return string.Equals(validationTestId._validationTestId, validationTestId2._validationTestId);
                                }
                            case 22:
                                {
                                    ValidationRunId validationRunId = (ValidationRunId)this;
                                    ValidationRunId validationRunId2 = (ValidationRunId)obj;
                                    return string.Equals(validationRunId._validationRunId, validationRunId2._validationRunId);
                                }
                            case 23:
                                {
                                    TeamContext teamContext = (TeamContext)this;
                                    TeamContext teamContext2 = (TeamContext)obj;
                                    return string.Equals(teamContext._teamContextJson, teamContext2._teamContextJson);
                                }
                        }
                        // Reached only for tags with no branch, which have no payload compared
                        // here. Once their tags match they are equal.
                        return true;
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        /// <summary>
        /// Forwards an untyped operand. If obj is not a TestArgs, the as-cast yields null and the
        /// typed overload returns false for a non-null this.
        /// </summary>
        public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) => 
            (this.Equals(obj as TestArgs, comp));

        /// <summary>
        /// Argu reads this for each argument's help text. The text comes from
        /// ResourceDecoder.LookupString by a per-tag key, so a new case needs its own key here or
        /// it silently gets the default text.
        /// </summary>
        string global::Argu.IArgParserTemplate.Usage
        {
            get
            {
                switch (Tag)
                {
                    // Tags 1 to 23 each have their own key. Tag 0 has no case and falls through to
                    // the default lookup along with any other unlisted tag.
                    case 1:
                        return ResourceDecoder.LookupString(-1293162569);
                    case 2:
                        return ResourceDecoder.LookupString(-1293163567);
                    case 3:
                        return ResourceDecoder.LookupString(-1293161337);
                    case 4:
                        return ResourceDecoder.LookupString(-1293161266);
                    case 5:
                        return ResourceDecoder.LookupString(-1293161467);
                    case 6:
                        return ResourceDecoder.LookupString(-1293158820);
                    case 7:
                        return ResourceDecoder.LookupString(-1293157972);
                    case 8:
                        return ResourceDecoder.LookupString(-1293157891);
                    case 9:
                        return ResourceDecoder.LookupString(-1293157940);
                    case 10:
                        return ResourceDecoder.LookupString(-1293158118);
                    case 11:
                        return ResourceDecoder.LookupString(-1293158047);
                    case 12:
                        return ResourceDecoder.LookupString(-1293161917);
                    case 13:
                        return ResourceDecoder.LookupString(-1293160989);
                    case 14:
                        return ResourceDecoder.LookupString(-1293161138);
                    case 15:
                        return ResourceDecoder.LookupString(-1293161395);
                    case 16:
                        return ResourceDecoder.LookupString(-1293158264);
                    case 17:
                        return ResourceDecoder.LookupString(-1293158204);
                    case 18:
                        return ResourceDecoder.LookupString(-1293160569);
                    case 19:
                        return ResourceDecoder.LookupString(-1293160683);
                    case 20:
                        return ResourceDecoder.LookupString(-1293160606);
                    case 21:
                        return ResourceDecoder.LookupString(-1293160628);
                    case 22:
                        return ResourceDecoder.LookupString(-1293160812);
                    case 23:
                        return ResourceDecoder.LookupString(-1293158304);
                    default:
                        // Used for tag 0 and for any tag outside 1 to 23.
                        return ResourceDecoder.LookupString(-1293161792);
                }
            }
        }

        /// <summary>
        /// Same tag-then-payload rules as the comparer overload. Cases 0 and 1 call the payload's
        /// own single-argument Equals instead of passing a comparer, so the two overloads agree
        /// only if those payload types do.
        /// </summary>
        public bool Equals(TestArgs? obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (_tag == obj._tag)
                    {
                        switch (Tag)
                        {
                            case 0:
                                // Both casts rely on the tag check above. Tag 0 always maps to
                                // TestFlag in this switch and in GetHashCode.
                                return ((TestFlag)this)._test.Equals(((TestFlag)obj)._test);
                            case 1:
                                return ((TestOutput)this)._format.Equals(((TestOutput)obj)._format);
                            case 3:
                                return string.Equals(((Path)this)._path, ((Path)obj)._path);
                            case 4:
                                return string.Equals(((GpuId)this)._gpuId, ((GpuId)obj)._gpuId);
                            case 5:
                                return ((Threads)this)._threads == ((Threads)obj)._threads;
                            case 6:
                                return string.Equals(((CustomName)this)._customName, ((CustomName)obj)._customName);
                            case 7:
                                {
                                    KeyValue keyValue = (KeyValue)this;
                                    KeyValue keyValue2 = (KeyValue)obj;
                                    // Short-circuits on the key, as in the comparer overload, so
                                    // the value strings are compared only when keys match.
                                    if (string.Equals(keyValue._key, keyValue2._key))
                                    {
                                        return string.Equals(keyValue._value, keyValue2._value);
                                    }
                                    return false;
                                }
                            case 12:
                                return string.Equals(((HardwareTests)this)._tests, ((HardwareTests)obj)._tests);
                            case 13:
                                return string.Equals(((AppTests)this)._suites, ((AppTests)obj)._suites);
                            case 14:
                                return ((Iterations)this)._count == ((Iterations)obj)._count;
                            case 17:
                                return string.Equals(((AwaitStable)this)._cron, ((AwaitStable)obj)._cron);
                            case 18:
                                return string.Equals(((CpuUnits)this)._units, ((CpuUnits)obj)._units);
                            case 19:
                                return string.Equals(((LoadType)this)._loadType, ((LoadType)obj)._loadType);
                            case 20:
                                return string.Equals(((LoadIntensity)this)._loadIntensity, ((LoadIntensity)obj)._loadIntensity);
                            case 21:
                                return string.Equals(((ValidationTestId)this)._validationTestId, ((ValidationTestId)obj)._validationTestId);
                            case 22:
                                return string.Equals(((ValidationRunId)this)._validationRunId, ((ValidationRunId)obj)._validationRunId);
                            case 23:
                                return string.Equals(((TeamContext)this)._teamContextJson, ((TeamContext)obj)._teamContextJson);
                        }
                        // Payload-free tags compare equal as soon as their tags match, mirroring
                        // the default hash of _tag.
                        return true;
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        /// <summary>
        /// A null obj, or one that is not a TestArgs, gives false. Anything else goes to the typed
        /// Equals, so both paths share one set of rules.
        /// </summary>
        public sealed override bool Equals(object? obj)
        {
            TestArgs? other = obj as TestArgs;
            if (other != null)
            {
                return Equals(other);
            }
            return false;
        }

        /// <summary>
        /// Case class for tag 13, carrying one string. It is matched by case 13 in GetHashCode,
        /// Equals and Usage. The debugger shows it through AppTestsDebugView and displays it with
        /// __DebugDisplay.
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerTypeProxy(typeof(AppTestsDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class AppTests : TestArgs
        {
            /// <summary>
            /// Hidden in the debugger so only the suites property shows. Equality and hashing read
            /// this field directly, not through the property.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string _suites;

            /// <summary>
            /// Tells the trimmer to keep TestArgs fields and properties whenever this constructor
            /// is kept, so member reads by reflection still find them.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TestArgs))]
            [DebuggerNonUserCode]
            internal AppTests(string _suites) : base(13)
            {
                this._suites = _suites;
            }

            /// <summary>
            /// Marks this property as payload field 0 of union case 13, which F# reflection uses to
            /// map the case back to its fields.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 13, 0)]
            [DebuggerNonUserCode]
            public string suites
            {
                [DebuggerNonUserCode]
                get
                {
                    return _suites;
                }
            }
        }

        [SpecialName]
        internal class AppTestsDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal AppTests _obj;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TestArgs))]
            [DebuggerNonUserCode]
            public AppTestsDebugView(AppTests obj)
            {
                // Holds the inspected instance. Every property of the view reads through it, so it
                // must not be null when the debugger queries suites.
                _obj = obj;
            }

            [CompilationMapping(SourceConstructFlags.Field, 13, 0)]
            [DebuggerNonUserCode]
            public string suites
            {
                [DebuggerNonUserCode]
                get
                {
                    return _obj._suites;
                }
            }
        }

        /// <summary>
        /// Case class for tag 17, carrying one string named cron. Equality and hashing for it are
        /// the plain string checks in case 17 above.
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerTypeProxy(typeof(AwaitStableDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class AwaitStable : TestArgs
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string _cron;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TestArgs))]
            [DebuggerNonUserCode]
            internal AwaitStable(string _cron) : base(17)
            {
                // The value given here is the one compared by string.Equals and hashed in case 17.
                // A null value is accepted and hashes as 0.
                this._cron = _cron;
            }

            /// <summary>
            /// Marks the property as field 0 of union case 17 for F# reflection.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 17, 0)]
            [DebuggerNonUserCode]
            public string cron
            {
                [DebuggerNonUserCode]
                get
                {
                    return _cron;
                }
            }
        }

        [SpecialName]
        internal class AwaitStableDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal AwaitStable _obj;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TestArgs))]
            [DebuggerNonUserCode]
            public AwaitStableDebugView(AwaitStable obj)
            {
                _obj = obj;
            }

            [CompilationMapping(SourceConstructFlags.Field, 17, 0)]
            [DebuggerNonUserCode]
            public string cron
            {
                [DebuggerNonUserCode]
                get
                {
                    // Reads the hidden field through the wrapped instance, so the debugger shows
                    // the same value that Equals and GetHashCode use.
                    return _obj._cron;
                }
            }
        }

        [Serializable]
        [SpecialName]
        [DebuggerTypeProxy(typeof(CpuUnitsDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public partial class CpuUnits : TestArgs
        {
            /// <summary>
            /// Payload of the CpuUnits case, read directly by case 18 of GetHashCode and both
            /// Equals overloads. A null value is allowed: it hashes as 0 and equals only another
            /// null.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string _units;
        }
    }
}
