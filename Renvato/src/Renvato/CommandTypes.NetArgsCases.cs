/*
 * Defines the data-carrying cases of the NetArgs argument union and a debugger proxy for each.
 * Every case is a nested subclass of NetArgs. Its internal constructor passes a fixed integer tag
 * to the NetArgs base constructor and stores the payload in readonly fields behind get-only
 * properties, so a case value cannot change after it is built. The CompilationMapping attribute on
 * each property repeats that tag together with the field's position, and FSharp.Core reflection
 * reads that pair to map properties back to union cases. Argu sees the cases through the
 * IArgParserTemplate interface on NetArgs.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Reflection;
using Argu;
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Runtime.CompilerServices;

namespace Renvato
{
    public static partial class CommandTypes
    {
        public partial class NetArgs : IEquatable<NetArgs>, IStructuralEquatable, IComparable<NetArgs>, IComparable, IStructuralComparable, IArgParserTemplate
        {
            /// <summary>
            /// Wraps a NetArgs.Dns_Delay so that a debugger view can show its delay payload through
            /// a named property instead of the internal backing field.
            /// </summary>
            [SpecialName]
            internal class DelayDebugView
            {
                /// <summary>
                /// Hidden from the debugger so the wrapped instance is not expanded again beside
                /// the property that already shows its payload.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal NetArgs.Dns_Delay _obj;

                /// <summary>
                /// Tells the trimmer to keep every public and non-public field and property of
                /// NetArgs. Members that are reached by reflection, such as the backing fields and
                /// the mapped properties in this file, then survive trimming even though no direct
                /// call to them can be traced.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetArgs))]
                [DebuggerNonUserCode]
                public DelayDebugView(NetArgs.Dns_Delay obj)
                {
                    // Stores the reference without a null check. A null obj is accepted here and
                    // only fails with a NullReferenceException when delayMs is read.
                    this._obj = obj;
                }

                /// <summary>
                /// Records this property as field 0 of union case 16 in FSharp.Core's source
                /// mapping, the same tag-and-position form that every property in this file
                /// carries.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 16, 0)]
                [DebuggerNonUserCode]
                public int delayMs
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        // Reads the internal backing field straight from the wrapped instance.
                        // This works because the proxy is nested in NetArgs, in the same assembly.
                        return this._obj._delayMs;
                    }
                }
            }

            /// <summary>
            /// Union case with tag 15 carrying a single int. DebuggerDisplay evaluates the
            /// instance's __DebugDisplay() and, because of nq, shows the result without surrounding
            /// quotes. DebuggerTypeProxy replaces the expanded view with QueriesDebugView.
            /// </summary>
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [Serializable]
            [SpecialName]
            [DebuggerTypeProxy(typeof(QueriesDebugView))]
            public class Dns_Queries : NetArgs
            {
                /// <summary>
                /// Readonly, so the count is fixed at construction. No range check exists, so zero
                /// or negative numbers are stored exactly as given.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly int _count;

                /// <summary>
                /// The constructor is internal, so only code in this assembly can create the case.
                /// It passes tag 15 to NetArgs, the same number that the CompilationMapping
                /// attribute on count names.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetArgs))]
                [DebuggerNonUserCode]
                internal Dns_Queries(int _count)
                    : base(15)
                {
                    this._count = _count;
                }

                /// <summary>
                /// Field 0 of case 15. Because it is the only field, position 0 is the whole
                /// payload. If the tag passed to base ever changes, change this number with it so
                /// the two stay equal.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 15, 0)]
                [DebuggerNonUserCode]
                public int count
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return this._count;
                    }
                }
            }

            /// <summary>
            /// Proxy named by Dns_Queries' DebuggerTypeProxy attribute. It republishes count so the
            /// debugger does not need to show the hidden _count field.
            /// </summary>
            [SpecialName]
            internal class QueriesDebugView
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal NetArgs.Dns_Queries _obj;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetArgs))]
                [DebuggerNonUserCode]
                public QueriesDebugView(NetArgs.Dns_Queries obj)
                {
                    this._obj = obj;
                }

                /// <summary>
                /// Carries the same case 15, position 0 mapping as the property it mirrors on
                /// Dns_Queries.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 15, 0)]
                [DebuggerNonUserCode]
                public int count
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return this._obj._count;
                    }
                }
            }

            /// <summary>
            /// Union case with tag 13 holding a single string. The string is kept exactly as
            /// received: nothing here splits, trims or validates it.
            /// </summary>
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [Serializable]
            [SpecialName]
            [DebuggerTypeProxy(typeof(ProtocolsDebugView))]
            public class Dns_Protocols : NetArgs
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly string _protocols;

                /// <summary>
                /// Passes tag 13 to the base constructor. This tag differs from the one used by
                /// Protocol below, so the two cases stay distinct despite their similar names.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetArgs))]
                [DebuggerNonUserCode]
                internal Dns_Protocols(string _protocols)
                    : base(13)
                {
                    // A null argument is stored as null and handed back unchanged by the protocols
                    // property.
                    this._protocols = _protocols;
                }

                /// <summary>
                /// Field 0 of case 13, matching the base(13) call above. Keep both numbers equal if
                /// the case is renumbered.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 13, 0)]
                [DebuggerNonUserCode]
                public string protocols
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return this._protocols;
                    }
                }
            }

            /// <summary>
            /// Debugger proxy for Dns_Protocols, selected through that class's DebuggerTypeProxy
            /// attribute. It exposes the string payload as protocols.
            /// </summary>
            [SpecialName]
            internal class ProtocolsDebugView
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal NetArgs.Dns_Protocols _obj;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetArgs))]
                [DebuggerNonUserCode]
                public ProtocolsDebugView(NetArgs.Dns_Protocols obj)
                {
                    // Like the other proxies, it keeps the wrapped reference without checking it.
                    // A null instance fails only when the property is read.
                    this._obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 13, 0)]
                [DebuggerNonUserCode]
                public string protocols
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return this._obj._protocols;
                    }
                }
            }

            /// <summary>
            /// Union case with tag 11 holding one string payload, stored unmodified and readable
            /// through servers.
            /// </summary>
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [Serializable]
            [SpecialName]
            [DebuggerTypeProxy(typeof(ServersDebugView))]
            public class Dns_Servers : NetArgs
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly string _servers;

                /// <summary>
                /// Internal constructor that passes tag 11. Outside the assembly, instances cannot
                /// be created directly.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetArgs))]
                [DebuggerNonUserCode]
                internal Dns_Servers(string _servers)
                    : base(11)
                {
                    // An empty or null string is accepted as it is, since no check precedes this
                    // assignment.
                    this._servers = _servers;
                }

                [CompilationMapping(SourceConstructFlags.Field, 11, 0)]
                [DebuggerNonUserCode]
                public string servers
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return this._servers;
                    }
                }
            }

            /// <summary>
            /// Proxy named by Dns_Servers' DebuggerTypeProxy attribute. Its servers property
            /// mirrors the case's own property, including the same case 11, position 0 mapping.
            /// </summary>
            [SpecialName]
            internal class ServersDebugView
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal NetArgs.Dns_Servers _obj;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetArgs))]
                [DebuggerNonUserCode]
                public ServersDebugView(NetArgs.Dns_Servers obj)
                {
                    this._obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 11, 0)]
                [DebuggerNonUserCode]
                public string servers
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return this._obj._servers;
                    }
                }
            }

            /// <summary>
            /// Union case with tag 23, the second highest tag in this file, carrying one string
            /// payload that is read back through targets.
            /// </summary>
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [Serializable]
            [SpecialName]
            [DebuggerTypeProxy(typeof(TargetsDebugView))]
            public class Https_Targets : NetArgs
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly string _targets;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetArgs))]
                [DebuggerNonUserCode]
                internal Https_Targets(string _targets)
                    : base(23)
                {
                    // Stored as given. The value is never split or checked here, so whatever
                    // string reached the constructor is what targets returns.
                    this._targets = _targets;
                }

                /// <summary>
                /// Field 0 of case 23, in step with the base(23) call in the constructor.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 23, 0)]
                [DebuggerNonUserCode]
                public string targets
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return this._targets;
                    }
                }
            }

            /// <summary>
            /// Debugger proxy for Https_Targets. It holds the case instance and reads its _targets
            /// field directly.
            /// </summary>
            [SpecialName]
            internal class TargetsDebugView
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal NetArgs.Https_Targets _obj;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetArgs))]
                [DebuggerNonUserCode]
                public TargetsDebugView(NetArgs.Https_Targets obj)
                {
                    this._obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 23, 0)]
                [DebuggerNonUserCode]
                public string targets
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return this._obj._targets;
                    }
                }
            }

            /// <summary>
            /// Union case with tag 18 carrying one int. Nothing here bounds the value, so for
            /// example MaxHops(-1) or MaxHops(0) is stored unchanged.
            /// </summary>
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [Serializable]
            [SpecialName]
            [DebuggerTypeProxy(typeof(MaxHopsDebugView))]
            public class MaxHops : NetArgs
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly int _maxHops;

                /// <summary>
                /// Passes tag 18 to the NetArgs constructor. The same number appears on the maxHops
                /// property's mapping attribute.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetArgs))]
                [DebuggerNonUserCode]
                internal MaxHops(int _maxHops)
                    : base(18)
                {
                    this._maxHops = _maxHops;
                }

                /// <summary>
                /// Field 0 of case 18. Being an int, the payload has no null state, unlike the
                /// string cases in this file.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 18, 0)]
                [DebuggerNonUserCode]
                public int maxHops
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return this._maxHops;
                    }
                }
            }

            /// <summary>
            /// Proxy attached to MaxHops through its DebuggerTypeProxy attribute. It shows maxHops
            /// as a plain property in the debugger.
            /// </summary>
            [SpecialName]
            internal class MaxHopsDebugView
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal NetArgs.MaxHops _obj;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetArgs))]
                [DebuggerNonUserCode]
                public MaxHopsDebugView(NetArgs.MaxHops obj)
                {
                    this._obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 18, 0)]
                [DebuggerNonUserCode]
                public int maxHops
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return this._obj._maxHops;
                    }
                }
            }

            /// <summary>
            /// Union case with tag 17 holding a single string. It is separate from Dns_Protocols,
            /// tag 13, so code that matches on one case does not match the other.
            /// </summary>
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [Serializable]
            [SpecialName]
            [DebuggerTypeProxy(typeof(ProtocolDebugView))]
            public class Protocol : NetArgs
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly string _protocol;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetArgs))]
                [DebuggerNonUserCode]
                internal Protocol(string _protocol)
                    : base(17)
                {
                    // No null or format check. The string is kept verbatim for the protocol
                    // property.
                    this._protocol = _protocol;
                }

                [CompilationMapping(SourceConstructFlags.Field, 17, 0)]
                [DebuggerNonUserCode]
                public string protocol
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return this._protocol;
                    }
                }
            }

            /// <summary>
            /// Debugger proxy for Protocol. It wraps the instance and reads _protocol, which is
            /// hidden from the debugger on the case itself.
            /// </summary>
            [SpecialName]
            internal class ProtocolDebugView
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal NetArgs.Protocol _obj;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetArgs))]
                [DebuggerNonUserCode]
                public ProtocolDebugView(NetArgs.Protocol obj)
                {
                    this._obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 17, 0)]
                [DebuggerNonUserCode]
                public string protocol
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return this._obj._protocol;
                    }
                }
            }

            /// <summary>
            /// Union case with tag 21 holding one string. Its proxy class is called
            /// RegionDebugView, without the Speed_ prefix, so look for that name when editing the
            /// debugger view.
            /// </summary>
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [Serializable]
            [SpecialName]
            [DebuggerTypeProxy(typeof(RegionDebugView))]
            public class Speed_Region : NetArgs
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly string _region;

                /// <summary>
                /// Passes tag 21. Only code in this assembly can create the case, because the
                /// constructor is internal.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetArgs))]
                [DebuggerNonUserCode]
                internal Speed_Region(string _region)
                    : base(21)
                {
                    this._region = _region;
                }

                /// <summary>
                /// Field 0 of case 21, matching the tag passed to base.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 21, 0)]
                [DebuggerNonUserCode]
                public string region
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return this._region;
                    }
                }
            }

            /// <summary>
            /// Proxy selected by Speed_Region's DebuggerTypeProxy attribute. It exposes the region
            /// payload as a property of the same name.
            /// </summary>
            [SpecialName]
            internal class RegionDebugView
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal NetArgs.Speed_Region _obj;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetArgs))]
                [DebuggerNonUserCode]
                public RegionDebugView(NetArgs.Speed_Region obj)
                {
                    this._obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 21, 0)]
                [DebuggerNonUserCode]
                public string region
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return this._obj._region;
                    }
                }
            }

            /// <summary>
            /// Union case with tag 6 and the only case in this file with two fields. Its debugger
            /// proxy is KeyValueDebugView.
            /// </summary>
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [Serializable]
            [SpecialName]
            [DebuggerTypeProxy(typeof(KeyValueDebugView))]
            public class KeyValueArg : NetArgs
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly string _key;

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly string _value;

                /// <summary>
                /// The constructor parameters are ordered key first, then value. This order must
                /// match positions 0 and 1 in the mapping attributes below.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetArgs))]
                [DebuggerNonUserCode]
                internal KeyValueArg(string _key, string _value)
                    : base(6)
                {
                    // Assigned in parameter order. KeyValueArg("a", "b") yields key "a" and value
                    // "b". Neither string is checked, so either may be null or empty.
                    this._key = _key;
                    this._value = _value;
                }

                /// <summary>
                /// Position 0 of case 6, the first field of the pair.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 6, 0)]
                [DebuggerNonUserCode]
                public string key
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return this._key;
                    }
                }

                /// <summary>
                /// Position 1 of case 6, the second field. Reflection orders the two fields by
                /// these positions, so swapping them would change which field comes first when the
                /// case is read by reflection.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 6, 1)]
                [DebuggerNonUserCode]
                public string value
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return this._value;
                    }
                }
            }

            /// <summary>
            /// Debugger proxy for KeyValueArg. Unlike the other proxies, it republishes two fields,
            /// each with the same case and position mapping as the case's property.
            /// </summary>
            [SpecialName]
            internal class KeyValueDebugView
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal NetArgs.KeyValueArg _obj;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetArgs))]
                [DebuggerNonUserCode]
                public KeyValueDebugView(NetArgs.KeyValueArg obj)
                {
                    this._obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 6, 0)]
                [DebuggerNonUserCode]
                public string key
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return this._obj._key;
                    }
                }

                [CompilationMapping(SourceConstructFlags.Field, 6, 1)]
                [DebuggerNonUserCode]
                public string value
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        // Reads the second field, while key above reads the first. Both come from
                        // the same wrapped instance.
                        return this._obj._value;
                    }
                }
            }

            /// <summary>
            /// Union case with tag 0, the lowest tag in this file, carrying one string payload
            /// available through target.
            /// </summary>
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [Serializable]
            [SpecialName]
            [DebuggerTypeProxy(typeof(TargetDebugView))]
            public class Target : NetArgs
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly string _target;

                /// <summary>
                /// Passes tag 0 to the NetArgs constructor, the same number named in the mapping
                /// attribute on target.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetArgs))]
                [DebuggerNonUserCode]
                internal Target(string _target)
                    : base(0)
                {
                    // The string is stored unchanged, with no null check.
                    this._target = _target;
                }

                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                [DebuggerNonUserCode]
                public string target
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return this._target;
                    }
                }
            }

            /// <summary>
            /// Debugger proxy for Target. It reads _target directly from the wrapped instance.
            /// </summary>
            [SpecialName]
            internal class TargetDebugView
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal NetArgs.Target _obj;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetArgs))]
                [DebuggerNonUserCode]
                public TargetDebugView(NetArgs.Target obj)
                {
                    this._obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                [DebuggerNonUserCode]
                public string target
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return this._obj._target;
                    }
                }
            }

            /// <summary>
            /// Union case with tag 28, the highest tag used in this file, carrying one string in
            /// teamContextJson.
            /// </summary>
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [Serializable]
            [SpecialName]
            [DebuggerTypeProxy(typeof(TeamContextDebugView))]
            public class TeamContext : NetArgs
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly string _teamContextJson;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetArgs))]
                [DebuggerNonUserCode]
                internal TeamContext(string _teamContextJson)
                    : base(28)
                {
                    // Kept as an opaque string. Nothing here parses or validates its content, so
                    // malformed text is stored just as well-formed text is.
                    this._teamContextJson = _teamContextJson;
                }

                /// <summary>
                /// Field 0 of case 28, equal to the tag passed to the base constructor.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 28, 0)]
                [DebuggerNonUserCode]
                public string teamContextJson
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return this._teamContextJson;
                    }
                }
            }

            [SpecialName]
            internal partial class TeamContextDebugView
            {
                /// <summary>
                /// Wrapped TeamContext instance, hidden from the debugger like the _obj field of
                /// every other proxy here.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal NetArgs.TeamContext _obj;

                /// <summary>
                /// Like the other proxy constructors, it is marked DebuggerNonUserCode, so the
                /// debugger's Just My Code setting steps over it.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetArgs))]
                [DebuggerNonUserCode]
                public TeamContextDebugView(NetArgs.TeamContext obj)
                {
                    // Stores the reference without a null check, like the other proxies in this
                    // file.
                    this._obj = obj;
                }
            }
        }
    }
}
