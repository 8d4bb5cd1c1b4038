/*
 * Gives the AiArgs argument union value equality, hashing and Argu usage text, and declares
 * several of its cases as nested subclasses. Each case subclass passes a fixed tag number to the
 * base constructor and keeps its payload in one readonly field. GetHashCode and EqualCases both
 * switch on that tag, cast this and the other value to the matching subclass, and compare or hash
 * only that case's fields. The public Equals overloads all end in EqualCases, and the
 * parameterless GetHashCode goes through the comparer overload, so both paths give the same
 * results.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.FSharp.Core;
using Argu;

namespace Renvato
{
    public static partial class CommandTypes
    {
        public partial class AiArgs : IEquatable<AiArgs>, IStructuralEquatable, IComparable<AiArgs>, IComparable, IStructuralComparable, IArgParserTemplate
        {
            /// <summary>
            /// A null string hashes to 0 instead of throwing, so cases holding null payloads can
            /// still be hashed.
            /// </summary>
            private static int HashOf(string value) => value == null ? 0 : value.GetHashCode();

            /// <summary>
            /// Folds a part into a running hash with unchecked int arithmetic that wraps on
            /// overflow. For example, Mix(1, 10) is -1640531527 + (10 + (64 + 0)) = -1640531453.
            /// </summary>
            private static int Mix(int hash, int part) => -1640531527 + (part + ((hash << 6) + (hash >> 2)));

            /// <summary>
            /// Seeds each hash with the case's tag number, so two cases with equal payloads still
            /// hash apart. The comparer is used only for the OutputType payload, and string
            /// payloads go through HashOf.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                switch (Tag)
                {
                    case 0:
                        return Mix(0, HashOf(((AiModels)this)._models));
                    case 1:
                        return Mix(1, HashOf(((AiHardwareFilter)this)._hardware));
                    case 2:
                        return Mix(2, HashOf(((AiBackends)this)._backends));
                    case 3:
                        // The output format is hashed through its own comparer-aware GetHashCode,
                        // so the comparer passed in reaches nested structural values.
                        return Mix(3, ((AiOutput)this)._format.GetHashCode(comp));
                    case 5:
                        return Mix(5, HashOf(((AiCustomName)this)._customName));
                    case 6:
                        var tag = (AiTag)this;
                        // The tag is mixed with the value first and then the key. Equality
                        // compares both fields, so the order only changes the hash number.
                        return Mix(Mix(6, HashOf(tag._value)), HashOf(tag._key));
                    case 13:
                        return Mix(13, HashOf(((AiAwaitStable)this)._cron));
                    case 14:
                        return Mix(14, HashOf(((AiTeamContext)this)._teamContextJson));
                    default:
                        // Cases without a field here are fully identified by their tag, so the tag
                        // itself serves as the hash.
                        return _tag;
                }
            }

            public sealed override int GetHashCode()
            {
                // Hashes with F#'s generic equality comparer, so the plain override agrees with
                // the comparer overload.
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            public bool Equals(AiArgs obj, IEqualityComparer comp)
            {
                return EqualCases(obj, comp);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                // The type pattern rejects null and non-AiArgs objects before the typed comparison
                // runs.
                return obj is AiArgs other && Equals(other, comp);
            }

            public bool Equals(AiArgs obj)
            {
                // A null comparer makes EqualCases use the OutputType's plain Equals for the
                // output case.
                return EqualCases(obj, null);
            }

            public sealed override bool Equals(object obj)
            {
                return obj is AiArgs other && Equals(other);
            }

            /// <summary>
            /// Shared by all Equals overloads. A differing tag returns false before any cast, and
            /// this guarantees that both casts in each branch target the same subclass.
            /// </summary>
            private bool EqualCases(AiArgs obj, IEqualityComparer comp)
            {
                if (obj == null || _tag != obj._tag)
                {
                    return false;
                }

                switch (Tag)
                {
                    case 0:
                        // Static string.Equals treats two null payloads as equal and a null
                        // against a non-null payload as unequal.
                        return string.Equals(((AiModels)this)._models, ((AiModels)obj)._models);
                    case 1:
                        return string.Equals(((AiHardwareFilter)this)._hardware, ((AiHardwareFilter)obj)._hardware);
                    case 2:
                        return string.Equals(((AiBackends)this)._backends, ((AiBackends)obj)._backends);
                    case 3:
                        var leftFormat = ((AiOutput)this)._format;
                        var rightFormat = ((AiOutput)obj)._format;
                        // Uses the comparer-aware Equals when a comparer was passed and the plain
                        // Equals otherwise.
                        return comp != null ? leftFormat.Equals(rightFormat, comp) : leftFormat.Equals(rightFormat);
                    case 5:
                        return string.Equals(((AiCustomName)this)._customName, ((AiCustomName)obj)._customName);
                    case 6:
                        var left = (AiTag)this;
                        var right = (AiTag)obj;
                        // Both key and value must match. The key is checked first, so a key
                        // mismatch skips the value comparison.
                        return string.Equals(left._key, right._key) && string.Equals(left._value, right._value);
                    case 13:
                        return string.Equals(((AiAwaitStable)this)._cron, ((AiAwaitStable)obj)._cron);
                    case 14:
                        return string.Equals(((AiTeamContext)this)._teamContextJson, ((AiTeamContext)obj)._teamContextJson);
                    default:
                        // Tags already matched above, and these cases carry no compared fields, so
                        // equal tags mean equal values.
                        return true;
                }
            }

            /// <summary>
            /// Argu reads this for each case's help text. The text comes from a shared string
            /// table, looked up by a per-case number.
            /// </summary>
            string IArgParserTemplate.Usage
            {
                get
                {
                    switch (Tag)
                    {
                        case 1: return StringTable.LookupString(-1293158642);
                        case 2: return StringTable.LookupString(-1293158742);
                        case 3: return StringTable.LookupString(-1293158695);
                        case 4: return StringTable.LookupString(-1293158891);
                        case 5: return StringTable.LookupString(-1293158820);
                        case 6: return StringTable.LookupString(-1293157972);
                        case 7: return StringTable.LookupString(-1293157891);
                        case 8: return StringTable.LookupString(-1293157940);
                        case 9: return StringTable.LookupString(-1293158118);
                        case 10: return StringTable.LookupString(-1293158047);
                        case 11: return StringTable.LookupString(-1293158221);
                        case 12: return StringTable.LookupString(-1293158264);
                        case 13: return StringTable.LookupString(-1293158204);
                        case 14: return StringTable.LookupString(-1293158304);
                        // Tag 0 and any tag not listed above use this entry.
                        default: return StringTable.LookupString(-1293158440);
                    }
                }
            }

            /// <summary>
            /// Case with tag 13, holding a single string that the hash and equality code read
            /// directly.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(AiAwaitStableDebugView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class AiAwaitStable : AiArgs
            {
                internal readonly string _cron;

                /// <summary>
                /// The constructor is internal, so code outside the assembly cannot build this case
                /// directly. Passing 13 sets the tag that the base switches dispatch on.
                /// </summary>
                internal AiAwaitStable(string cron) : base(13)
                {
                    _cron = cron;
                }

                /// <summary>
                /// Marks this property as field 0 of union case 13 for F# reflection and tooling.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 13, 0)]
                public string cron => _cron;
            }

            /// <summary>
            /// Shown by the debugger in place of the raw object through DebuggerTypeProxy. It
            /// exposes only the payload.
            /// </summary>
            internal class AiAwaitStableDebugView
            {
                internal AiAwaitStable _obj;

                public AiAwaitStableDebugView(AiAwaitStable obj)
                {
                    _obj = obj;
                }

                public string cron => _obj._cron;
            }

            /// <summary>
            /// Case with tag 2, which carries the backends string compared by EqualCases.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(AiBackendsDebugView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class AiBackends : AiArgs
            {
                internal readonly string _backends;

                internal AiBackends(string backends) : base(2)
                {
                    _backends = backends;
                }

                [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
                public string backends => _backends;
            }

            /// <summary>
            /// Debugger view exposing the backends payload of the wrapped case.
            /// </summary>
            internal class AiBackendsDebugView
            {
                internal AiBackends _obj;

                public AiBackendsDebugView(AiBackends obj)
                {
                    _obj = obj;
                }

                public string backends => _obj._backends;
            }

            /// <summary>
            /// Case with tag 5, holding the custom name string.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(AiCustomNameDebugView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class AiCustomName : AiArgs
            {
                internal readonly string _customName;

                internal AiCustomName(string customName) : base(5)
                {
                    _customName = customName;
                }

                [CompilationMapping(SourceConstructFlags.Field, 5, 0)]
                public string customName => _customName;
            }

            /// <summary>
            /// Debugger view exposing the custom name payload.
            /// </summary>
            internal class AiCustomNameDebugView
            {
                internal AiCustomName _obj;

                public AiCustomNameDebugView(AiCustomName obj)
                {
                    _obj = obj;
                }

                public string customName => _obj._customName;
            }

            /// <summary>
            /// Case with tag 1, holding the hardware string.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(AiHardwareFilterDebugView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class AiHardwareFilter : AiArgs
            {
                internal readonly string _hardware;

                internal AiHardwareFilter(string hardware) : base(1)
                {
                    _hardware = hardware;
                }

                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                public string hardware => _hardware;
            }

            /// <summary>
            /// Debugger view exposing the hardware payload.
            /// </summary>
            internal class AiHardwareFilterDebugView
            {
                internal AiHardwareFilter _obj;

                public AiHardwareFilterDebugView(AiHardwareFilter obj)
                {
                    _obj = obj;
                }

                public string hardware => _obj._hardware;
            }

            /// <summary>
            /// Case with tag 0, holding the models string. Its help text comes from the Usage
            /// default entry.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(AiModelsDebugView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class AiModels : AiArgs
            {
                internal readonly string _models;

                internal AiModels(string models) : base(0)
                {
                    _models = models;
                }

                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                public string models => _models;
            }

            /// <summary>
            /// Debugger view exposing the models payload.
            /// </summary>
            internal class AiModelsDebugView
            {
                internal AiModels _obj;

                public AiModelsDebugView(AiModels obj)
                {
                    _obj = obj;
                }

                public string models => _obj._models;
            }

            /// <summary>
            /// Case with tag 3, the only case here whose payload is an OutputType rather than a
            /// string. Its hash and equality use the comparer-aware paths.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(AiOutputDebugView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class AiOutput : AiArgs
            {
                /// <summary>
                /// Readonly and set once in the constructor, so hash and equality results for an
                /// instance stay stable.
                /// </summary>
                internal readonly OutputType _format;

                internal AiOutput(OutputType format) : base(3)
                {
                    _format = format;
                }

                [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
                public OutputType format => _format;
            }

            internal partial class AiOutputDebugView
            {
                internal AiOutput _obj;

                /// <summary>
                /// Keeps the inspected AiOutput so the debugger proxy can read its payload.
                /// </summary>
                public AiOutputDebugView(AiOutput obj)
                {
                    _obj = obj;
                }
            }
        }
    }
}
