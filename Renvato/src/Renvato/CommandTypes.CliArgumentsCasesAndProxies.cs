/*
 * Defines the data-carrying cases of the CliArguments command-line union and a second union,
 * CollectorPushArgs, both of which serve as Argu parser templates. Each CliArguments case is a
 * subclass that keeps its payload in a hidden readonly field, passes its fixed case number to the
 * base constructor, and exposes the payload through a read-only property. Most payloads are a
 * ParseResults for a sub-command; Server instead holds two strings. Each case has a matching debug
 * proxy that the debugger builds around the instance, so only the public properties are shown.
 * CollectorPushArgs stores its case number in _tag, creates data-carrying cases through static
 * New… factories, keeps fieldless cases as shared static instances, and answers Is… queries by
 * comparing case numbers.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;
using Argu;
using static Argu.ArguAttributes;

namespace Renvato;

public static partial class CommandTypes
{
    public partial class CliArguments : IEquatable<CliArguments>, IStructuralEquatable, IComparable<CliArguments>, IComparable, IStructuralComparable, IArgParserTemplate
    {
        internal partial class RunExternalDebugProxy
        {
            /// <summary>
            /// DynamicDependency keeps the public and non-public fields and properties of
            /// CliArguments from being trimmed away. Without it, members that are reached only
            /// through reflection or the debugger could vanish from a trimmed build.
            /// </summary>
            [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CliArguments))]
            [DebuggerNonUserCode]
            public RunExternalDebugProxy(RunExternal obj)
            {
                // Holds a reference to the inspected case rather than a snapshot, so Item always
                // reads the case's own field.
                _obj = obj;
            }

            /// <summary>
            /// Case 17, field 0 must be the same pair the RunExternal case itself declares, so that
            /// F# reflection pairs this property with that case's first field.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 17, 0)]
            [DebuggerNonUserCode]
            public ParseResults<ExternalArgs> Item
            {
                [DebuggerNonUserCode]
                get
                {
                    // Reads the internal item field directly. This works because the proxy is
                    // nested inside CliArguments, so no public accessor is needed.
                    return _obj.item;
                }
            }
        }

        /// <summary>
        /// The debugger shows the text returned by __DebugDisplay, and nq drops the surrounding
        /// quotes. When expanded, the value is shown through SelfUpdateDebugProxy instead of its
        /// raw fields.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(SelfUpdateDebugProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [SpecialName]
        public class SelfUpdate : CliArguments
        {
            /// <summary>
            /// The constructor is internal, so outside code obtains this case through the union
            /// rather than by building it. The 26 given to the base is the case number, and it must
            /// stay equal to the 26 in Item's mapping so that tag checks and reflection identify
            /// the same case.
            /// </summary>
            [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CliArguments))]
            [DebuggerNonUserCode]
            internal SelfUpdate(ParseResults<SelfUpdateArgs> item)
                : base(26)
            {
                // The reference is stored as given, and a null ParseResults is not rejected here.
                this.item = item;
            }

            /// <summary>
            /// Field index 0 marks Item as the first and only payload of case 26.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 26, 0)]
            [DebuggerNonUserCode]
            public ParseResults<SelfUpdateArgs> Item
            {
                // The getter has no logic, so reading Item twice gives the same reference.
                [DebuggerNonUserCode]
                get
                {
                    return item;
                }
            }

            /// <summary>
            /// Hidden from the debugger so the payload appears once, through Item or the proxy, and
            /// not a second time as a raw field. Being readonly, it is fixed at construction.
            /// </summary>
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal readonly ParseResults<SelfUpdateArgs> item;
        }

        /// <summary>
        /// Shown in the debugger through SensorsDebugProxy, in the same way as the other cases in
        /// this file.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(SensorsDebugProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [SpecialName]
        public class Sensors : CliArguments
        {
            /// <summary>
            /// Case number 5 is passed to the base. Across this file the numbers run 1, 3, 5, 7,
            /// 14, 16, 22, 26, so never derive a case's number from the order of the classes here.
            /// </summary>
            [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CliArguments))]
            [DebuggerNonUserCode]
            internal Sensors(ParseResults<SensorArgs> item)
                : base(5)
            {
                this.item = item;
            }

            /// <summary>
            /// Mapped as field 0 of case 5, matching the number passed to the base constructor.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 5, 0)]
            [DebuggerNonUserCode]
            public ParseResults<SensorArgs> Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return item;
                }
            }

            /// <summary>
            /// Not browsable in the debugger, so the value shows through Item or SensorsDebugProxy.
            /// </summary>
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal readonly ParseResults<SensorArgs> item;
        }

        /// <summary>
        /// Shown through ServerDebugProxy, which lists key and pid instead of the hidden _key and
        /// _pid fields.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(ServerDebugProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [SpecialName]
        public class Server : CliArguments
        {
            /// <summary>
            /// Unlike the other cases here, Server carries two plain strings instead of a
            /// ParseResults. Its payload is positional: _key is field 0 and _pid is field 1 of case
            /// 22.
            /// </summary>
            [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CliArguments))]
            [DebuggerNonUserCode]
            internal Server(string _key, string _pid)
                : base(22)
            {
                // Neither string is checked, so null or empty values are stored unchanged.
                this._key = _key;
                this._pid = _pid;
            }

            /// <summary>
            /// Field index 0 puts key first. Reflection that rebuilds or reads the case relies on
            /// this order, so swapping the indices would make key and pid trade values.
            /// </summary>
            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 22, 0)]
            public string key
            {
                [DebuggerNonUserCode]
                get
                {
                    return _key;
                }
            }

            /// <summary>
            /// Field index 1 makes pid the second payload value of case 22.
            /// </summary>
            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 22, 1)]
            public string pid
            {
                [DebuggerNonUserCode]
                get
                {
                    return _pid;
                }
            }

            /// <summary>
            /// Hidden backing store for key, which the debugger reaches through the proxy instead.
            /// </summary>
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal readonly string _key;

            /// <summary>
            /// Hidden backing store for pid, set once by the constructor and never reassigned.
            /// </summary>
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal readonly string _pid;
        }

        /// <summary>
        /// Shown through SoftwareDebugProxy, with the display text produced by __DebugDisplay.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(SoftwareDebugProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [SpecialName]
        public class Software : CliArguments
        {
            /// <summary>
            /// Case number 7 is passed to the base, and it is the same 7 used in Item's mapping.
            /// </summary>
            [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CliArguments))]
            [DebuggerNonUserCode]
            internal Software(ParseResults<SoftwareArgs> item)
                : base(7)
            {
                this.item = item;
            }

            /// <summary>
            /// The only payload of case 7, at field index 0.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 7, 0)]
            [DebuggerNonUserCode]
            public ParseResults<SoftwareArgs> Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return item;
                }
            }

            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal readonly ParseResults<SoftwareArgs> item;
        }

        /// <summary>
        /// Shown through StressDebugProxy in the same way as the other cases.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(StressDebugProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [SpecialName]
        public class Stress : CliArguments
        {
            /// <summary>
            /// Case number 3 is passed to the base. It must match the 3 in Item's mapping and in
            /// StressDebugProxy.
            /// </summary>
            [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CliArguments))]
            [DebuggerNonUserCode]
            internal Stress(ParseResults<StressArgs> item)
                : base(3)
            {
                this.item = item;
            }

            /// <summary>
            /// Field 0 of case 3, returned unchanged from the readonly field.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
            [DebuggerNonUserCode]
            public ParseResults<StressArgs> Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return item;
                }
            }

            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal readonly ParseResults<StressArgs> item;
        }

        /// <summary>
        /// Shown through TestDebugProxy, and displayed through __DebugDisplay without quotes.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(TestDebugProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [SpecialName]
        public class Test : CliArguments
        {
            /// <summary>
            /// Case number 1, the smallest number among the cases in this file, is passed to the
            /// base.
            /// </summary>
            [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CliArguments))]
            [DebuggerNonUserCode]
            internal Test(ParseResults<TestArgs> item)
                : base(1)
            {
                this.item = item;
            }

            /// <summary>
            /// Maps Item to field 0 of case 1.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            [DebuggerNonUserCode]
            public ParseResults<TestArgs> Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return item;
                }
            }

            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal readonly ParseResults<TestArgs> item;
        }

        /// <summary>
        /// Shown through ValidateDebugProxy.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(ValidateDebugProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [SpecialName]
        public class Validate : CliArguments
        {
            /// <summary>
            /// Case number 16 is passed to the base. If it is changed, the 16 in Item's mapping and
            /// in ValidateDebugProxy must change with it.
            /// </summary>
            [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CliArguments))]
            [DebuggerNonUserCode]
            internal Validate(ParseResults<ValidateArgs> item)
                : base(16)
            {
                this.item = item;
            }

            /// <summary>
            /// The only payload of case 16.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 16, 0)]
            [DebuggerNonUserCode]
            public ParseResults<ValidateArgs> Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return item;
                }
            }

            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal readonly ParseResults<ValidateArgs> item;
        }

        /// <summary>
        /// Shown through VdiTestDebugProxy.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(VdiTestDebugProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [SpecialName]
        public class VdiTest : CliArguments
        {
            /// <summary>
            /// Case number 14 goes to the base, and the payload is the ParseResults of VdiArgs.
            /// </summary>
            [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CliArguments))]
            [DebuggerNonUserCode]
            internal VdiTest(ParseResults<VdiArgs> item)
                : base(14)
            {
                this.item = item;
            }

            /// <summary>
            /// Field 0 of case 14.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 14, 0)]
            [DebuggerNonUserCode]
            public ParseResults<VdiArgs> Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return item;
                }
            }

            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal readonly ParseResults<VdiArgs> item;
        }

        /// <summary>
        /// The debugger builds this view around a SelfUpdate value and lists only its public Item
        /// property.
        /// </summary>
        [SpecialName]
        internal class SelfUpdateDebugProxy
        {
            [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CliArguments))]
            [DebuggerNonUserCode]
            public SelfUpdateDebugProxy(SelfUpdate obj)
            {
                // Keeps the inspected case so that Item can read its internal field.
                _obj = obj;
            }

            /// <summary>
            /// Repeats the case 26, field 0 mapping of SelfUpdate.Item, so the proxy's property
            /// lines up with the case field it mirrors.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 26, 0)]
            [DebuggerNonUserCode]
            public ParseResults<SelfUpdateArgs> Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return _obj.item;
                }
            }

            /// <summary>
            /// Hidden so the expanded view shows Item alone, not the wrapped object as well.
            /// </summary>
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal SelfUpdate _obj;
        }

        /// <summary>
        /// Debugger view of a Sensors value that lists its Item.
        /// </summary>
        [SpecialName]
        internal class SensorsDebugProxy
        {
            [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CliArguments))]
            [DebuggerNonUserCode]
            public SensorsDebugProxy(Sensors obj)
            {
                _obj = obj;
            }

            /// <summary>
            /// Mirrors Sensors.Item as case 5, field 0.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 5, 0)]
            [DebuggerNonUserCode]
            public ParseResults<SensorArgs> Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return _obj.item;
                }
            }

            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal Sensors _obj;
        }

        /// <summary>
        /// Debugger view of a Server value that shows key and pid in place of the raw fields.
        /// </summary>
        [SpecialName]
        internal class ServerDebugProxy
        {
            [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CliArguments))]
            [DebuggerNonUserCode]
            public ServerDebugProxy(Server obj)
            {
                // Keeps the Server being inspected, and both getters read through it.
                _obj = obj;
            }

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 22, 0)]
            public string key
            {
                [DebuggerNonUserCode]
                get
                {
                    // Reads _key straight from the case. This is possible because both types are
                    // nested in CliArguments and the field is internal.
                    return _obj._key;
                }
            }

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 22, 1)]
            public string pid
            {
                [DebuggerNonUserCode]
                get
                {
                    // Reads _pid the same way, at field index 1.
                    return _obj._pid;
                }
            }

            /// <summary>
            /// Hidden so the view lists only key and pid.
            /// </summary>
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal Server _obj;
        }

        /// <summary>
        /// Debugger view of a Software value.
        /// </summary>
        [SpecialName]
        internal class SoftwareDebugProxy
        {
            [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CliArguments))]
            [DebuggerNonUserCode]
            public SoftwareDebugProxy(Software obj)
            {
                _obj = obj;
            }

            [CompilationMapping(SourceConstructFlags.Field, 7, 0)]
            [DebuggerNonUserCode]
            public ParseResults<SoftwareArgs> Item
            {
                [DebuggerNonUserCode]
                get
                {
                    // Returns the case's own item reference and creates nothing new.
                    return _obj.item;
                }
            }

            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal Software _obj;
        }

        /// <summary>
        /// Debugger view of a Stress value.
        /// </summary>
        [SpecialName]
        internal class StressDebugProxy
        {
            [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CliArguments))]
            [DebuggerNonUserCode]
            public StressDebugProxy(Stress obj)
            {
                _obj = obj;
            }

            [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
            [DebuggerNonUserCode]
            public ParseResults<StressArgs> Item
            {
                [DebuggerNonUserCode]
                get
                {
                    // Reads the internal item field of the wrapped Stress.
                    return _obj.item;
                }
            }

            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal Stress _obj;
        }

        /// <summary>
        /// Debugger view of a Test value.
        /// </summary>
        [SpecialName]
        internal class TestDebugProxy
        {
            [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CliArguments))]
            [DebuggerNonUserCode]
            public TestDebugProxy(Test obj)
            {
                _obj = obj;
            }

            [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            [DebuggerNonUserCode]
            public ParseResults<TestArgs> Item
            {
                [DebuggerNonUserCode]
                get
                {
                    // Returns the wrapped Test case's item.
                    return _obj.item;
                }
            }

            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal Test _obj;
        }

        /// <summary>
        /// Debugger view of a Validate value.
        /// </summary>
        [SpecialName]
        internal class ValidateDebugProxy
        {
            [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CliArguments))]
            [DebuggerNonUserCode]
            public ValidateDebugProxy(Validate obj)
            {
                _obj = obj;
            }

            [CompilationMapping(SourceConstructFlags.Field, 16, 0)]
            [DebuggerNonUserCode]
            public ParseResults<ValidateArgs> Item
            {
                [DebuggerNonUserCode]
                get
                {
                    // Reads item from the wrapped Validate case.
                    return _obj.item;
                }
            }

            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal Validate _obj;
        }

        /// <summary>
        /// Debugger view of a VdiTest value.
        /// </summary>
        [SpecialName]
        internal class VdiTestDebugProxy
        {
            [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CliArguments))]
            [DebuggerNonUserCode]
            public VdiTestDebugProxy(VdiTest obj)
            {
                _obj = obj;
            }

            [CompilationMapping(SourceConstructFlags.Field, 14, 0)]
            [DebuggerNonUserCode]
            public ParseResults<VdiArgs> Item
            {
                [DebuggerNonUserCode]
                get
                {
                    // Returns the wrapped VdiTest case's item.
                    return _obj.item;
                }
            }

            /// <summary>
            /// Hidden so the expanded view shows only Item.
            /// </summary>
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal VdiTest _obj;
        }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [NoAppSettings]
    [CompilationMapping(SourceConstructFlags.SumType)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    public partial class CollectorPushArgs : IEquatable<CollectorPushArgs>, IStructuralEquatable, IComparable<CollectorPushArgs>, IComparable, IStructuralComparable, IArgParserTemplate
    {
        /// <summary>
        /// Case number of the value, fixed at construction. Collector is 0 and CollectorConfigId is
        /// 1, and the shared fieldless instances below use 4 and 5. NoAppSettings on the type tells
        /// Argu not to read these options from application settings.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal readonly int _tag;

        /// <summary>
        /// The constructor is internal, so values come only from the New… factories or the shared
        /// instances. This DynamicDependency also keeps nested types, so the case classes survive
        /// trimming.
        /// </summary>
        [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CollectorPushArgs))]
        [DebuggerNonUserCode]
        internal CollectorPushArgs(int _tag)
        {
            this._tag = _tag;
        }

        /// <summary>
        /// MainCommand makes Argu take this case's value as the main positional argument instead of
        /// a named switch.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
        [MainCommand]
        public static CollectorPushArgs NewCollector(string _collector)
        {
            // Each call allocates a new Collector case that wraps the given string, with no
            // caching and no check on the string.
            return new CollectorPushArgs.Collector(_collector);
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public bool IsCollector
        {
            [DebuggerNonUserCode]
            get
            {
                // For example, a value from NewCollectorConfigId reports Tag 1, so IsCollector is
                // false while IsCollectorConfigId is true.
                return Tag == 0;
            }
        }

        /// <summary>
        /// AltCommandLine adds --config-id as an extra spelling that Argu accepts for this case,
        /// alongside its default name.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
        [AltCommandLine(new string[] {"--config-id"})]
        public static CollectorPushArgs NewCollectorConfigId(string _configId)
        {
            // Builds a fresh CollectorConfigId case around the given string. Unlike the fieldless
            // cases, these values are never shared.
            return new CollectorPushArgs.CollectorConfigId(_configId);
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public bool IsCollectorConfigId
        {
            [DebuggerNonUserCode]
            get
            {
                // True only for case 1, so exactly one of IsCollector and IsCollectorConfigId can
                // hold for a given value.
                return Tag == 1;
            }
        }

        /// <summary>
        /// This case carries no data, so one instance built from the case number alone (4) can
        /// stand for every use of it. Any two such values are therefore the same object.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly CollectorPushArgs _unique_CollectorForceFlag = new CollectorPushArgs(4);

        /// <summary>
        /// Shared in the same way, with case number 5. Since it is created once at type
        /// initialization and never replaced, code can hand it out freely.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly CollectorPushArgs _unique_CollectorId = new CollectorPushArgs(5);
    }
}
