/*
 * Models the command-line options of one command as a tagged union that the Argu parser reads
 * through IArgParserTemplate. Each case has an integer Tag. Cases without data are static
 * properties that return one shared instance each, and cases with data are built by New* factories
 * that return a case subclass holding the value. The attributes set how Argu names, shortens or
 * hides each option. Comparison, hashing and equality all check Tag first and only then look at
 * the fields of that case.
 */
using System;
using System.Collections;
using Argu;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class CommandTypes
    {
        public partial class VdiArgs : IEquatable<VdiArgs>, IStructuralEquatable, IComparable<VdiArgs>, IComparable, IStructuralComparable, IArgParserTemplate
        {
            /// <summary>
            /// Tag numbers match the CompilationMapping indexes, so each Is* property is a plain
            /// integer check against the case's position.
            /// </summary>
            public bool IsVdiSubmit => Tag == 7;

            public static VdiArgs VdiAgentAccount
            {
                // Hidden keeps the option out of Argu's usage text, while CustomCommandLine
                // replaces the name Argu would otherwise derive from the case.
                [ArguAttributes.Hidden] [ArguAttributes.CustomCommandLine("--agent")] [CompilationMapping(SourceConstructFlags.UnionCase, 8)] get => _unique_VdiAgentAccount;
            }

            public bool IsVdiAgentAccount => Tag == 8;

            public static VdiArgs Vdi_No_Headers
            {
                // AltCommandLine adds "-H" as a second spelling; the derived long name still
                // works.
                [ArguAttributes.AltCommandLine("-H")] [CompilationMapping(SourceConstructFlags.UnionCase, 9)] get => _unique_Vdi_No_Headers;
            }

            public bool IsVdi_No_Headers => Tag == 9;

            public static VdiArgs VdiVerbose
            {
                [ArguAttributes.AltCommandLine("-v")] [CompilationMapping(SourceConstructFlags.UnionCase, 10)] get => _unique_VdiVerbose;
            }

            public bool IsVdiVerbose => Tag == 10;

            public static VdiArgs ProgressJson
            {
                [ArguAttributes.Hidden] [ArguAttributes.CustomCommandLine("--progress-json")] [CompilationMapping(SourceConstructFlags.UnionCase, 11)] get => _unique_ProgressJson;
            }

            public bool IsProgressJson => Tag == 11;

            public static VdiArgs DetectOnly
            {
                [ArguAttributes.Hidden] [ArguAttributes.CustomCommandLine("--detect-only")] [CompilationMapping(SourceConstructFlags.UnionCase, 12)] get => _unique_DetectOnly;
            }

            public bool IsDetectOnly => Tag == 12;

            [CompilationMapping(SourceConstructFlags.UnionCase, 13)]
            public static VdiArgs NewDumpFrames(string _directory)
            {
                // Each call allocates a new case object, unlike the shared instances returned by
                // the data-less cases, so two DumpFrames values are matched by directory and never
                // by reference.
                return new DumpFrames(_directory);
            }

            public bool IsDumpFrames => Tag == 13;

            public static VdiArgs CaptureRef
            {
                [ArguAttributes.Hidden] [CompilationMapping(SourceConstructFlags.UnionCase, 14)] get => _unique_CaptureRef;
            }

            public bool IsCaptureRef => Tag == 14;

            [CompilationMapping(SourceConstructFlags.UnionCase, 15)]
            public static VdiArgs NewRefOutput(string _path)
            {
                return new RefOutput(_path);
            }

            public bool IsRefOutput => Tag == 15;

            [CompilationMapping(SourceConstructFlags.UnionCase, 16)]
            public static VdiArgs NewVdiTeamContext(string _teamContextJson)
            {
                return new VdiTeamContext(_teamContextJson);
            }

            public bool IsVdiTeamContext => Tag == 16;

            /// <summary>
            /// _tag is set per case when the object is built and is never changed here, so every
            /// switch below depends on it.
            /// </summary>
            public int Tag => _tag;

            internal object __DebugDisplay()
            {
                // The printf-style format comes from a resource lookup and is applied to this
                // instance to build the debugger display text.
                return ExtraTopLevelOperators.PrintFormatToString(
                    new PrintfFormat<FSharpFunc<VdiArgs, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(
                    new PrintfFormat<FSharpFunc<VdiArgs, string>, Unit, string, string, VdiArgs>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            public int CompareTo(VdiArgs obj)
            {
                // Uses F#'s generic comparer, which matters only for the case-0 field that takes a
                // comparer.
                return CompareTo(obj, LanguagePrimitives.GenericComparer);
            }

            public int CompareTo(object obj)
            {
                // A non-null argument that is not a VdiArgs throws InvalidCastException here.
                return CompareTo((VdiArgs)obj);
            }

            public int CompareTo(object obj, IComparer comp)
            {
                // A null argument casts to null and falls into the check below, so null always
                // sorts before any instance.
                var other = (VdiArgs)obj;
                if (other is null)
                {
                    return 1;
                }

                int thisTag = _tag;
                int otherTag = other._tag;
                if (thisTag != otherTag)
                {
                    // Different cases order by tag difference alone, and the fields are never
                    // read: comparing tag 2 with tag 13 returns -11.
                    return thisTag - otherTag;
                }

                switch (Tag)
                {
                    case 0:
                        return ((VdiOutput)this)._format.CompareTo(((VdiOutput)other)._format, comp);
                    case 1:
                        return ((VdiDuration)this)._seconds.CompareTo(((VdiDuration)other)._seconds);
                    case 2:
                        // Strings compare ordinally, by char code, so the result does not depend
                        // on culture.
                        return string.CompareOrdinal(((VdiCustomName)this)._customName, ((VdiCustomName)other)._customName);
                    case 3:
                    {
                        var self = (VdiTag)this;
                        var otherTagCase = (VdiTag)other;
                        // Key decides first, and value is compared only when keys are equal.
                        int keyOrder = string.CompareOrdinal(self._key, otherTagCase._key);
                        if (keyOrder != 0)
                        {
                            return keyOrder;
                        }

                        return string.CompareOrdinal(self._value, otherTagCase._value);
                    }
                    case 13:
                        return string.CompareOrdinal(((DumpFrames)this)._directory, ((DumpFrames)other)._directory);
                    case 15:
                        return string.CompareOrdinal(((RefOutput)this)._path, ((RefOutput)other)._path);
                    case 16:
                        return string.CompareOrdinal(((VdiTeamContext)this)._teamContextJson, ((VdiTeamContext)other)._teamContextJson);
                    // Any tag not listed has nothing to compare beyond its tag, so matching tags
                    // give 0.
                    default:
                        return 0;
                }
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                // Mixes a seed into a hash with shifts and a fixed constant. For Combine(1, 30):
                // 64 + 0 + 30 = 94, then -1640531527 + 94 = -1640531433. unchecked lets it wrap on
                // overflow.
                int Combine(int seed, int hash) => unchecked(-1640531527 + (hash + ((seed << 6) + (seed >> 2))));
                // A null string hashes to 0 instead of throwing, which keeps hashing in step with
                // string.Equals treating two nulls as equal.
                int StringHash(string value) => value == null ? 0 : value.GetHashCode();

                switch (Tag)
                {
                    case 0:
                        return Combine(0, ((VdiOutput)this)._format.GetHashCode(comp));
                    case 1:
                        // The tag is the seed, so cases holding the same payload still get
                        // different hashes.
                        return Combine(1, ((VdiDuration)this)._seconds);
                    case 2:
                        return Combine(2, StringHash(((VdiCustomName)this)._customName));
                    case 3:
                    {
                        var self = (VdiTag)this;
                        // The value is hashed first and that result becomes the seed for the key.
                        // This order differs from the key-first order used in compare and equals,
                        // but it only has to stay the same from call to call.
                        int hash = Combine(3, StringHash(self._value));
                        return Combine(hash, StringHash(self._key));
                    }
                    case 13:
                        return Combine(13, StringHash(((DumpFrames)this)._directory));
                    case 15:
                        return Combine(15, StringHash(((RefOutput)this)._path));
                    case 16:
                        return Combine(16, StringHash(((VdiTeamContext)this)._teamContextJson));
                    default:
                        // Tags with no fields hash to the tag number itself.
                        return _tag;
                }
            }

            public sealed override int GetHashCode()
            {
                // Sealed, so the parameterless override always goes through the comparer-based
                // version with F#'s generic equality comparer.
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            public bool Equals(VdiArgs obj, IEqualityComparer comp)
            {
                if (obj is null)
                {
                    return false;
                }

                // Instances of different cases are never equal, even if their stored values look
                // alike.
                if (_tag != obj._tag)
                {
                    return false;
                }

                switch (Tag)
                {
                    case 0:
                        return ((VdiOutput)this)._format.Equals(((VdiOutput)obj)._format, comp);
                    case 1:
                        return ((VdiDuration)this)._seconds == ((VdiDuration)obj)._seconds;
                    case 2:
                        return string.Equals(((VdiCustomName)this)._customName, ((VdiCustomName)obj)._customName);
                    case 3:
                    {
                        var self = (VdiTag)this;
                        var other = (VdiTag)obj;
                        // string.Equals is ordinal and allows null, so two null keys are equal.
                        return string.Equals(self._key, other._key) && string.Equals(self._value, other._value);
                    }
                    case 13:
                        return string.Equals(((DumpFrames)this)._directory, ((DumpFrames)obj)._directory);
                    case 15:
                        return string.Equals(((RefOutput)this)._path, ((RefOutput)obj)._path);
                    case 16:
                        return string.Equals(((VdiTeamContext)this)._teamContextJson, ((VdiTeamContext)obj)._teamContextJson);
                    default:
                        // Unlisted tags have no fields, so once the tags match the values are
                        // equal.
                        return true;
                }
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                // The pattern match returns false for null or any other type before the typed
                // overload runs.
                return obj is VdiArgs other && Equals(other, comp);
            }
        }
    }
}
