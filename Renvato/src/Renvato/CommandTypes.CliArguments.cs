using Argu;
using Microsoft.FSharp.Core;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

#nullable enable
namespace Renvato {
    public static partial class CommandTypes {
        public partial class CliArguments : global::System.IEquatable<CliArguments>, global::System.Collections.IStructuralEquatable, global::System.IComparable<CliArguments>, global::System.IComparable, global::System.Collections.IStructuralComparable, IArgParserTemplate {
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Tag {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    return this._tag;
                }
            }
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLogSensors {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    return this.Tag == 18;
                }
            }
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCollectorPush {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    return this.Tag == 19;
                }
            }
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFeedbackPoll {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    return this.Tag == 20;
                }
            }
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUninstall {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    return this.Tag == 21;
                }
            }
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsServer {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    return this.Tag == 22;
                }
            }
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBootstrap {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    return this.Tag == 23;
                }
            }
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCheckAgent {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    return this.Tag == 24;
                }
            }
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBootstrapStatus {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    return this.Tag == 25;
                }
            }
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSelfUpdate {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    return this.Tag == 26;
                }
            }
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonitor {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    return this.Tag == 27;
                }
            }
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static CliArguments LogSensors {
                [global::Argu.ArguAttributes.HiddenAttribute()]
                [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 18)]
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    return CommandTypes.CliArguments._unique_LogSensors;
                }
            }
            [global::Argu.ArguAttributes.HiddenAttribute()]
            [global::Argu.ArguAttributes.CliPrefixAttribute("")]
            [global::Argu.ArguAttributes.CustomCommandLineAttribute("collector-push", new string[] {
})]
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 19)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static CliArguments NewCollectorPush(global::Argu.ParseResults<CommandTypes.CollectorPushArgs> item) {
                return new CommandTypes.CliArguments.CollectorPush(item);
            }
            [global::Argu.ArguAttributes.HiddenAttribute()]
            [global::Argu.ArguAttributes.CliPrefixAttribute("")]
            [global::Argu.ArguAttributes.CustomCommandLineAttribute("feedback-poll", new string[] {
})]
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 20)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static CliArguments NewFeedbackPoll(global::Argu.ParseResults<CommandTypes.FeedbackPollArgs> item) {
                return new CommandTypes.CliArguments.FeedbackPoll(item);
            }
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static CliArguments Uninstall {
                [global::Argu.ArguAttributes.HiddenAttribute()]
                [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 21)]
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    return CommandTypes.CliArguments._unique_Uninstall;
                }
            }
            [global::Argu.ArguAttributes.HiddenAttribute()]
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 22)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static CliArguments NewServer(string _key, string _pid) {
                return new CommandTypes.CliArguments.Server(_key, _pid);
            }
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static CliArguments Bootstrap {
                [global::Argu.ArguAttributes.HiddenAttribute()]
                [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 23)]
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    return CommandTypes.CliArguments._unique_Bootstrap;
                }
            }
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static CliArguments CheckAgent {
                [global::Argu.ArguAttributes.HiddenAttribute()]
                [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 24)]
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    return CommandTypes.CliArguments._unique_CheckAgent;
                }
            }
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static CliArguments BootstrapStatus {
                [global::Argu.ArguAttributes.HiddenAttribute()]
                [global::Argu.ArguAttributes.CliPrefixAttribute("")]
                [global::Argu.ArguAttributes.CustomCommandLineAttribute("bootstrap-status", new string[] {
})]
                [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 25)]
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    return CommandTypes.CliArguments._unique_BootstrapStatus;
                }
            }
            [global::Argu.ArguAttributes.HiddenAttribute()]
            [global::Argu.ArguAttributes.CliPrefixAttribute("")]
            [global::Argu.ArguAttributes.CustomCommandLineAttribute("self-update", new string[] {
})]
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 26)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static CliArguments NewSelfUpdate(global::Argu.ParseResults<CommandTypes.SelfUpdateArgs> item) {
                return new CommandTypes.CliArguments.SelfUpdate(item);
            }
            [global::Argu.ArguAttributes.HiddenAttribute()]
            [global::Argu.ArguAttributes.CliPrefixAttribute("")]
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 27)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static CliArguments NewMonitor(global::Argu.ParseResults<CommandTypes.MonitorArgs> item) {
                return new CommandTypes.CliArguments.Monitor(item);
            }
            string global::Argu.IArgParserTemplate.Usage {
                get {
                    switch (this.Tag) {
                        case 0: {
                                return StringTable.LookupString(-1293157291);
                            }
                        case 1: {
                                return StringTable.LookupString(-1293156427);
                            }
                        case 2: {
                                return StringTable.LookupString(-1293156461);
                            }
                        case 3: {
                                return StringTable.LookupString(-1293156512);
                            }
                        case 4: {
                                return StringTable.LookupString(-1293156465);
                            }
                        case 5: {
                                return StringTable.LookupString(-1293156369);
                            }
                        case 6: {
                                return StringTable.LookupString(-1293156412);
                            }
                        case 7: {
                                return StringTable.LookupString(-1293156575);
                            }
                        case 8: {
                                return StringTable.LookupString(-1293156607);
                            }
                        case 9: {
                                return StringTable.LookupString(-1293156518);
                            }
                        case 10: {
                                return StringTable.LookupString(-1293156697);
                            }
                        case 11: {
                                return StringTable.LookupString(-1293156732);
                            }
                        case 12: {
                                return StringTable.LookupString(-1293156639);
                            }
                        case 13: {
                                return StringTable.LookupString(-1293156668);
                            }
                        case 14: {
                                return StringTable.LookupString(-1293156818);
                            }
                        case 15: {
                                return StringTable.LookupString(-1293156752);
                            }
                        case 16: {
                                return StringTable.LookupString(-1293156771);
                            }
                        case 17: {
                                return StringTable.LookupString(-1293164118);
                            }
                        case 18: {
                                return StringTable.LookupString(-1293164118);
                            }
                        case 19: {
                                return StringTable.LookupString(-1293164135);
                            }
                        case 20: {
                                return StringTable.LookupString(-1293164080);
                            }
                        case 21: {
                                return StringTable.LookupString(-1293164242);
                            }
                        case 22: {
                                return StringTable.LookupString(-1293164118);
                            }
                        case 23: {
                                return StringTable.LookupString(-1293164118);
                            }
                        case 24: {
                                return StringTable.LookupString(-1293164118);
                            }
                        case 25: {
                                return StringTable.LookupString(-1293164118);
                            }
                        case 26: {
                                return StringTable.LookupString(-1293164118);
                            }
                        case 27: {
                                return StringTable.LookupString(-1293164118);
                            }
                        default: {
                                return StringTable.LookupString(-1293157291);
                            }
                    }
                }
            }
            [global::System.Serializable]
            [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
            [DebuggerTypeProxy(typeof(global::Renvato.CommandTypes.CliArguments.AccountDebugView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class Account : CliArguments {
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal readonly global::Argu.ParseResults<CommandTypes.AccountArgs> item;
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.CommandTypes.CliArguments))]
                internal Account(global::Argu.ParseResults<CommandTypes.AccountArgs> item) : base(9) {
                    this.item = item;
                }
                [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 9, 0)]
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Argu.ParseResults<CommandTypes.AccountArgs> Item {
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                    get {
                        return this.item;
                    }
                }
            }
            [global::System.Serializable]
            [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
            [DebuggerTypeProxy(typeof(global::Renvato.CommandTypes.CliArguments.AiDebugView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class Ai : CliArguments {
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal readonly global::Argu.ParseResults<CommandTypes.AiArgs> item;
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.CommandTypes.CliArguments))]
                internal Ai(global::Argu.ParseResults<CommandTypes.AiArgs> item) : base(12) {
                    this.item = item;
                }
                [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 12, 0)]
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Argu.ParseResults<CommandTypes.AiArgs> Item {
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                    get {
                        return this.item;
                    }
                }
            }
            [global::System.Serializable]
            [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
            [DebuggerTypeProxy(typeof(global::Renvato.CommandTypes.CliArguments.AppTestsDebugView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class AppTests : CliArguments {
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal readonly global::Argu.ParseResults<CommandTypes.AppTestArgs> item;
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.CommandTypes.CliArguments))]
                internal AppTests(global::Argu.ParseResults<CommandTypes.AppTestArgs> item) : base(13) {
                    this.item = item;
                }
                [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 13, 0)]
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Argu.ParseResults<CommandTypes.AppTestArgs> Item {
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                    get {
                        return this.item;
                    }
                }
            }
            [global::System.Serializable]
            [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
            [DebuggerTypeProxy(typeof(global::Renvato.CommandTypes.CliArguments.BatteryDebugProxy))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class Battery : CliArguments {
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal readonly global::Argu.ParseResults<CommandTypes.BatteryArgs> item;
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.CommandTypes.CliArguments))]
                internal Battery(global::Argu.ParseResults<CommandTypes.BatteryArgs> item) : base(11) {
                    this.item = item;
                }
                [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 11, 0)]
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Argu.ParseResults<CommandTypes.BatteryArgs> Item {
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                    get {
                        return this.item;
                    }
                }
            }
            [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
            internal class AccountDebugView {
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal global::Renvato.CommandTypes.CliArguments.Account _obj;
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.CommandTypes.CliArguments))]
                public AccountDebugView(global::Renvato.CommandTypes.CliArguments.Account obj) {
                    this._obj = obj;
                }
                [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 9, 0)]
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Argu.ParseResults<CommandTypes.AccountArgs> Item {
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                    get {
                        return this._obj.item;
                    }
                }
            }
            [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
            internal class AppTestsDebugView {
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal global::Renvato.CommandTypes.CliArguments.AppTests _obj;
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.CommandTypes.CliArguments))]
                public AppTestsDebugView(global::Renvato.CommandTypes.CliArguments.AppTests obj) {
                    this._obj = obj;
                }
                [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 13, 0)]
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Argu.ParseResults<CommandTypes.AppTestArgs> Item {
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                    get {
                        return this._obj.item;
                    }
                }
            }
            [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
            internal class AiDebugView {
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal global::Renvato.CommandTypes.CliArguments.Ai _obj;
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.CommandTypes.CliArguments))]
                public AiDebugView(global::Renvato.CommandTypes.CliArguments.Ai obj) {
                    this._obj = obj;
                }
                [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 12, 0)]
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::Argu.ParseResults<CommandTypes.AiArgs> Item {
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                    get {
                        return this._obj.item;
                    }
                }
            }
            [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal object __DebugDisplay() {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<CommandTypes.CliArguments, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<CommandTypes.CliArguments, string>, global::Microsoft.FSharp.Core.Unit, string, string, string>(StringTable.LookupString(-1293242284))).Invoke(this);
            }
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override string ToString() {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<CommandTypes.CliArguments, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<CommandTypes.CliArguments, string>, global::Microsoft.FSharp.Core.Unit, string, string, CliArguments>(StringTable.LookupString(-1293266506))).Invoke(this);
            }
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CompareTo(CliArguments obj) {
                if (this == null) {
                    return (obj == null) ? 0 : (-1);
                }
                if (obj == null) {
                    return 1;
                }
                int a = this._tag;
                int b = obj._tag;
                if ((a != b)) {
                    return a - b;
                }
                return CommandTypes.CompareCliArguments(this, obj, null);
            }
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CompareTo([global::System.Diagnostics.CodeAnalysis.NotNullAttribute()] object obj) {
                return CompareTo((CliArguments)obj);
            }
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CompareTo([global::System.Diagnostics.CodeAnalysis.NotNullAttribute()] object obj, System.Collections.IComparer comp) {
                CliArguments x = (CliArguments)obj;
                if (this == null) {
                    return (x == null) ? 0 : (-1);
                }
                if (x == null) {
                    return 1;
                }
                int a = this._tag;
                int b = x._tag;
                if ((a != b)) {
                    return a - b;
                }
                return CommandTypes.CompareCliArgumentsWithComparer(comp, this, x, null);
            }
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int GetHashCode(System.Collections.IEqualityComparer comp) {
                return ((this == null) ? 0 : CommandTypes.ComputeStructuralHash(comp, this, null));
            }
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sealed override int GetHashCode() {
                return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Equals(CliArguments obj, System.Collections.IEqualityComparer comp) {
                if (this == null) {
                    return obj == null;
                }
                if (obj == null || (this._tag != obj._tag))
                    return false;
                return CommandTypes.StructurallyEquals(this, obj, comp, null);
            }
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Equals(object obj, System.Collections.IEqualityComparer comp) {
                CliArguments x = obj as CliArguments;
                if (x != null) {
                    return Equals(x, comp);
                }
                else {
                    return false;
                }
            }
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Equals(CliArguments obj) {
                if (this == null) {
                    return obj == null;
                }
                if (obj == null || (this._tag != obj._tag))
                    return false;
                return CommandTypes.CliArgumentsEquals(this, obj, null);
            }
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sealed override bool Equals(object obj) {
                CliArguments x = obj as CliArguments;
                if (x != null) {
                    return Equals(x);
                }
                else {
                    return false;
                }
            }
        }
    }
}
