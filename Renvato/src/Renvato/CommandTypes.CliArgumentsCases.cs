/*
 * Defines ten nested subclasses of CliArguments, each holding one Argu ParseResults for its own
 * argument type. Each subclass passes a fixed integer to the base constructor and repeats that
 * number in the CompilationMapping attribute on its Item property, which marks Item as field 0 of
 * that case. Constructors are internal, so only code in this assembly creates these objects. The
 * wrapped result is stored once in a readonly field and returned as is. The numbers don't follow
 * declaration order: Net uses 2 while FeedbackPoll, declared next, uses 20.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Core;
using Argu;

namespace Renvato
{
    public static partial class CommandTypes
    {
        public partial class CliArguments : IEquatable<CliArguments>, IStructuralEquatable, IComparable<CliArguments>, IComparable, IStructuralComparable, IArgParserTemplate
        {
            /// <summary>
            /// Holds the parsed NetArgs and nothing else.
            /// </summary>
            public class Net : CliArguments
            {
                internal readonly ParseResults<NetArgs> item;
                /// <summary>
                /// The 2 passed here and the 2 in the attribute below both identify this case, so
                /// changing one means changing the other.
                /// </summary>
                internal Net(ParseResults<NetArgs> item) : base(2)
                {
                    this.item = item;
                }
                /// <summary>
                /// Marks Item as the first and only field of case 2.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
                public ParseResults<NetArgs> Item
                {
                    get
                    {
                        return this.item;
                    }
                }
            }
            public class FeedbackPoll : CliArguments
            {
                internal readonly ParseResults<FeedbackPollArgs> item;
                /// <summary>
                /// Tag 20 here and in the attribute; it is not next in sequence after Net's 2.
                /// </summary>
                internal FeedbackPoll(ParseResults<FeedbackPollArgs> item) : base(20)
                {
                    this.item = item;
                }
                [CompilationMapping(SourceConstructFlags.Field, 20, 0)]
                public ParseResults<FeedbackPollArgs> Item
                {
                    get
                    {
                        return this.item;
                    }
                }
            }
            /// <summary>
            /// The class name and the wrapped type differ: Info carries SystemInfoArgs.
            /// </summary>
            public class Info : CliArguments
            {
                internal readonly ParseResults<SystemInfoArgs> item;
                /// <summary>
                /// Uses tag 4, matching the attribute on Item.
                /// </summary>
                internal Info(ParseResults<SystemInfoArgs> item) : base(4)
                {
                    this.item = item;
                }
                [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
                public ParseResults<SystemInfoArgs> Item
                {
                    get
                    {
                        return this.item;
                    }
                }
            }
            public class Drivers : CliArguments
            {
                internal readonly ParseResults<DriversArgs> item;
                /// <summary>
                /// Tag 8; a new case must pick a number not already used by any case.
                /// </summary>
                internal Drivers(ParseResults<DriversArgs> item) : base(8)
                {
                    this.item = item;
                }
                [CompilationMapping(SourceConstructFlags.Field, 8, 0)]
                public ParseResults<DriversArgs> Item
                {
                    get
                    {
                        return this.item;
                    }
                }
            }
            public class LoadGen : CliArguments
            {
                internal readonly ParseResults<LoadGenArgs> item;
                /// <summary>
                /// Tag 10, kept equal to the attribute value on Item below.
                /// </summary>
                internal LoadGen(ParseResults<LoadGenArgs> item) : base(10)
                {
                    this.item = item;
                }
                [CompilationMapping(SourceConstructFlags.Field, 10, 0)]
                public ParseResults<LoadGenArgs> Item
                {
                    get
                    {
                        return this.item;
                    }
                }
            }
            public class Metrics : CliArguments
            {
                internal readonly ParseResults<MetricsArgs> item;
                /// <summary>
                /// Tag 6, which is lower than LoadGen's 10 even though Metrics is declared after
                /// it.
                /// </summary>
                internal Metrics(ParseResults<MetricsArgs> item) : base(6)
                {
                    this.item = item;
                }
                [CompilationMapping(SourceConstructFlags.Field, 6, 0)]
                public ParseResults<MetricsArgs> Item
                {
                    get
                    {
                        return this.item;
                    }
                }
            }
            /// <summary>
            /// Of the cases here, this one has the highest tag, 27.
            /// </summary>
            public class Monitor : CliArguments
            {
                internal readonly ParseResults<MonitorArgs> item;
                /// <summary>
                /// The readonly field is assigned only here, so Item always returns what the
                /// constructor received.
                /// </summary>
                internal Monitor(ParseResults<MonitorArgs> item) : base(27)
                {
                    this.item = item;
                }
                [CompilationMapping(SourceConstructFlags.Field, 27, 0)]
                public ParseResults<MonitorArgs> Item
                {
                    get
                    {
                        return this.item;
                    }
                }
            }
            public class BootTimes : CliArguments
            {
                internal readonly ParseResults<BootTimesArgs> item;
                /// <summary>
                /// Tag 15 goes to the base constructor and to the attribute on Item.
                /// </summary>
                internal BootTimes(ParseResults<BootTimesArgs> item) : base(15)
                {
                    this.item = item;
                }
                [CompilationMapping(SourceConstructFlags.Field, 15, 0)]
                public ParseResults<BootTimesArgs> Item
                {
                    get
                    {
                        return this.item;
                    }
                }
            }
            public class CollectorPush : CliArguments
            {
                internal readonly ParseResults<CollectorPushArgs> item;
                /// <summary>
                /// Tag 19, one below FeedbackPoll's 20.
                /// </summary>
                internal CollectorPush(ParseResults<CollectorPushArgs> item) : base(19)
                {
                    this.item = item;
                }
                [CompilationMapping(SourceConstructFlags.Field, 19, 0)]
                public ParseResults<CollectorPushArgs> Item
                {
                    get
                    {
                        return this.item;
                    }
                }
            }
            /// <summary>
            /// The class name and the wrapped type differ: RunExternal carries ExternalArgs.
            /// </summary>
            public class RunExternal : CliArguments
            {
                internal readonly ParseResults<ExternalArgs> item;
                /// <summary>
                /// Tag 17 goes to the base constructor and must match the attribute below.
                /// </summary>
                internal RunExternal(ParseResults<ExternalArgs> item) : base(17)
                {
                    this.item = item;
                }
                /// <summary>
                /// Field index 0, the only payload of case 17.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 17, 0)]
                public ParseResults<ExternalArgs> Item
                {
                    get
                    {
                        return this.item;
                    }
                }
            }
        }
    }
}
