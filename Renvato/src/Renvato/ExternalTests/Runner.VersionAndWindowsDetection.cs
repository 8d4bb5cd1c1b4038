/*
 * Describes how a program's version is detected on each operating system, and reads those
 * descriptions from JSON. The types are immutable records with F#-style equality, ordering and
 * hashing. VersionDetection holds one optional VersionDetectionMethod each for Windows, macOS and
 * Linux. VersionDetectionMethod carries a required method name plus optional settings such as
 * pattern, format, key, path, command, executable and group index. WindowsDetection holds optional
 * registry keys, fallback paths and their patterns. VersionDetectionConverter builds an optional
 * VersionDetection from a JSON object, either by sharing one method across all platforms or by
 * reading each platform's entry separately.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Renvato.ExternalTests
{
    public static partial class Runner
    {
        public sealed partial class VersionDetection : IEquatable<VersionDetection>, IStructuralEquatable, IComparable<VersionDetection>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Read-only views over the per-platform fields. An F# None is represented as null, so
            /// a null result means no method is set for that platform.
            /// </summary>
            public FSharpOption<VersionDetectionMethod> windows
            {
                get { return WindowsDetectionMethod; }
            }

            public FSharpOption<VersionDetectionMethod> macos
            {
                get { return MacosDetectionMethod; }
            }

            public FSharpOption<VersionDetectionMethod> linux
            {
                get { return LinuxDetectionMethod; }
            }

            /// <summary>
            /// The format string comes from a ResourceDecoder lookup, using the same key as the
            /// other ToString methods here, and F# sprintf formatting is then applied to this
            /// instance. The output depends entirely on that looked-up format, which must accept
            /// one argument of this type.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(
                    new PrintfFormat<FSharpFunc<VersionDetection, string>, Unit, string, string>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders lexicographically: Windows first, then macOS, then Linux, stopping at the
            /// first field that differs. A null argument sorts before any instance, so 1 is
            /// returned.
            /// </summary>
            public int CompareTo(VersionDetection obj)
            {
                if (obj == null)
                {
                    return 1;
                }
                // F# generic comparison handles the option fields: None sorts before any Some, and
                // two Some values compare by their VersionDetectionMethod contents.
                IComparer comparer = LanguagePrimitives.GenericComparer;
                int result = LanguagePrimitives.GenericComparisonWithComparer(comparer, WindowsDetectionMethod, obj.WindowsDetectionMethod);
                if (result != 0)
                {
                    return result;
                }
                result = LanguagePrimitives.GenericComparisonWithComparer(comparer, MacosDetectionMethod, obj.MacosDetectionMethod);
                if (result != 0)
                {
                    return result;
                }
                return LanguagePrimitives.GenericComparisonWithComparer(comparer, LinuxDetectionMethod, obj.LinuxDetectionMethod);
            }

            /// <summary>
            /// A null argument reaches the null check and gives 1. A non-null object of another
            /// type makes the cast throw InvalidCastException.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((VersionDetection)obj);
            }

            /// <summary>
            /// Same ordering as CompareTo(VersionDetection), but each field uses the caller's
            /// comparer instead of the default generic comparer.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                VersionDetection other = (VersionDetection)obj;
                if (other == null)
                {
                    return 1;
                }
                int result = LanguagePrimitives.GenericComparisonWithComparer(comp, WindowsDetectionMethod, other.WindowsDetectionMethod);
                if (result != 0)
                {
                    return result;
                }
                result = LanguagePrimitives.GenericComparisonWithComparer(comp, MacosDetectionMethod, other.MacosDetectionMethod);
                if (result != 0)
                {
                    return result;
                }
                return LanguagePrimitives.GenericComparisonWithComparer(comp, LinuxDetectionMethod, other.LinuxDetectionMethod);
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                int hash = 0;
                // Mixes the fields in the reverse of comparison order: Linux, then macOS, then
                // Windows. Each step adds the field hash and shifted copies of the running hash to
                // the constant. Starting from 0, the first step gives -1640531527 plus the Linux
                // hash, because both shifts of 0 are 0.
                hash = -1640531527 + (LanguagePrimitives.GenericHashWithComparer(comp, LinuxDetectionMethod) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.GenericHashWithComparer(comp, MacosDetectionMethod) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.GenericHashWithComparer(comp, WindowsDetectionMethod) + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public override int GetHashCode()
            {
                // Uses the same default comparer as Equals(object), so instances that are equal by
                // default also hash alike.
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// All three platform fields must be equal under the caller's comparer. The &amp;&amp;
            /// operators stop at the first mismatch.
            /// </summary>
            public bool Equals(VersionDetection obj, IEqualityComparer comp)
            {
                if (obj == null)
                {
                    return false;
                }
                return LanguagePrimitives.GenericEqualityWithComparer(comp, WindowsDetectionMethod, obj.WindowsDetectionMethod)
                    && LanguagePrimitives.GenericEqualityWithComparer(comp, MacosDetectionMethod, obj.MacosDetectionMethod)
                    && LanguagePrimitives.GenericEqualityWithComparer(comp, LinuxDetectionMethod, obj.LinuxDetectionMethod);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                // The as-cast turns a different type or a null into false instead of throwing,
                // unlike CompareTo(object).
                VersionDetection other = obj as VersionDetection;
                if (other != null)
                {
                    return Equals(other, comp);
                }
                return false;
            }

            public bool Equals(VersionDetection obj)
            {
                if (obj == null)
                {
                    return false;
                }
                // Field-by-field F# generic equality without a caller-supplied comparer, in the
                // same Windows, macOS, Linux order.
                return LanguagePrimitives.GenericEqualityER(WindowsDetectionMethod, obj.WindowsDetectionMethod)
                    && LanguagePrimitives.GenericEqualityER(MacosDetectionMethod, obj.MacosDetectionMethod)
                    && LanguagePrimitives.GenericEqualityER(LinuxDetectionMethod, obj.LinuxDetectionMethod);
            }

            public override bool Equals(object obj)
            {
                VersionDetection other = obj as VersionDetection;
                if (other != null)
                {
                    return Equals(other);
                }
                return false;
            }
        }

        [Serializable]
        public class VersionDetectionConverter : JsonConverter<FSharpOption<VersionDetection>>
        {
            /// <summary>
            /// Only JSON objects produce a value. Any other token, including JSON null, strings and
            /// arrays, yields None.
            /// </summary>
            public override FSharpOption<VersionDetection> ReadJson(
                JsonReader reader,
                Type _objectType,
                FSharpOption<VersionDetection> _existingValue,
                bool _hasExistingValue,
                JsonSerializer serializer)
            {
                // Loading the whole token advances the reader past the entire value, so nothing is
                // left half-read whichever branch is taken.
                JToken token = JToken.Load(reader);

                switch (token.Type)
                {
                    case JTokenType.Object:
                        JObject obj = (JObject)token;

                        // A top-level "method" key marks the shorthand form: the object itself
                        // describes one detection method for every platform. For example,
                        // {"method": "x"} sets Windows, macOS and Linux to that same method.
                        if (obj.ContainsKey("method"))
                        {
                            // Passing the serializer means any converters and settings registered
                            // on it also apply to the nested fields.
                            VersionDetectionMethod vdm = obj.ToObject<VersionDetectionMethod>(serializer);

                            // The same VersionDetectionMethod instance is shared by all three
                            // platform slots.
                            return FSharpOption<VersionDetection>.Some(
                                new VersionDetection(
                                    FSharpOption<VersionDetectionMethod>.Some(vdm),
                                    FSharpOption<VersionDetectionMethod>.Some(vdm),
                                    FSharpOption<VersionDetectionMethod>.Some(vdm)));
                        }

                        // Without "method", each platform is read from its own key.
                        // GetVersionDetectionMethod supplies each platform's optional method.
                        return FSharpOption<VersionDetection>.Some(
                            new VersionDetection(
                                GetVersionDetectionMethod(serializer, obj, "windows"),
                                GetVersionDetectionMethod(serializer, obj, "macos"),
                                GetVersionDetectionMethod(serializer, obj, "linux")));

                    default:
                        // Returning null is how an F# None is represented for FSharpOption.
                        return null;
                }
            }

            /// <summary>
            /// Writes None as JSON null. Otherwise it serializes the inner VersionDetection rather
            /// than the option wrapper. This converter targets
            /// FSharpOption&lt;VersionDetection&gt;, so it is not re-entered for the inner value.
            /// </summary>
            public override void WriteJson(JsonWriter writer, FSharpOption<VersionDetection> value, JsonSerializer serializer)
            {
                if (value == null)
                {
                    writer.WriteNull();
                    return;
                }
                serializer.Serialize(writer, value.Value);
            }
        }

        [Serializable]
        public sealed class VersionDetectionMethod : IEquatable<VersionDetectionMethod>, IStructuralEquatable, IComparable<VersionDetectionMethod>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Only the method name is required. Every other setting is optional, and GroupIndex is
            /// the only one holding an int.
            /// </summary>
            internal string MethodName;
            internal FSharpOption<string> PatternText;
            internal FSharpOption<string> FormatText;
            internal FSharpOption<string> KeyName;
            internal FSharpOption<string> ValueText;
            internal FSharpOption<string> VersionText;
            internal FSharpOption<string> FieldName;
            internal FSharpOption<string> PathText;
            internal FSharpOption<string> CommandText;
            internal FSharpOption<string> ExecutableName;
            internal FSharpOption<int> GroupIndex;

            /// <summary>
            /// Stores each argument unchanged. No argument is validated, and the method name is
            /// kept even if it is null.
            /// </summary>
            public VersionDetectionMethod(
                string method,
                FSharpOption<string> pattern,
                FSharpOption<string> format,
                FSharpOption<string> key,
                FSharpOption<string> value,
                FSharpOption<string> version,
                FSharpOption<string> @field,
                FSharpOption<string> path,
                FSharpOption<string> command,
                FSharpOption<string> executable,
                FSharpOption<int> group)
            {
                MethodName = method;
                PatternText = pattern;
                FormatText = format;
                KeyName = key;
                ValueText = value;
                VersionText = version;
                FieldName = @field;
                PathText = path;
                CommandText = command;
                ExecutableName = executable;
                GroupIndex = group;
            }

            public string method
            {
                get { return MethodName; }
            }

            public FSharpOption<string> pattern
            {
                get { return PatternText; }
            }

            public FSharpOption<string> format
            {
                get { return FormatText; }
            }

            public FSharpOption<string> key
            {
                get { return KeyName; }
            }

            public FSharpOption<string> value
            {
                get { return ValueText; }
            }

            public FSharpOption<string> version
            {
                get { return VersionText; }
            }

            public FSharpOption<string> @field
            {
                get { return FieldName; }
            }

            public FSharpOption<string> path
            {
                get { return PathText; }
            }

            public FSharpOption<string> command
            {
                get { return CommandText; }
            }

            public FSharpOption<string> executable
            {
                get { return ExecutableName; }
            }

            public FSharpOption<int> group
            {
                get { return GroupIndex; }
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(
                    new PrintfFormat<FSharpFunc<VersionDetectionMethod, string>, Unit, string, string>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders by method name first, using ordinal character comparison, and then by
            /// pattern. A null argument sorts before any instance.
            /// </summary>
            public int CompareTo(VersionDetectionMethod obj)
            {
                if (obj == null)
                {
                    return 1;
                }
                int result = string.CompareOrdinal(MethodName, obj.MethodName);
                if (result != 0)
                {
                    return result;
                }
                result = LanguagePrimitives.GenericComparisonWithComparer(LanguagePrimitives.GenericComparer, PatternText, obj.PatternText);
                // Only a negative pattern result is returned here. A zero or positive result is
                // passed on, together with both instances, to CompareVersionMethodsFrom, whose
                // return value is the final result.
                if (result < 0)
                {
                    return result;
                }
                return CompareVersionMethodsFrom(this, obj, result, null);
            }

            public int CompareTo(object obj)
            {
                return CompareTo((VersionDetectionMethod)obj);
            }

            /// <summary>
            /// Same steps as CompareTo(VersionDetectionMethod), with the caller's comparer used for
            /// the pattern and passed on to CompareVersionMethodsFromWith. A non-null object of
            /// another type makes the cast throw.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                VersionDetectionMethod other = (VersionDetectionMethod)obj;
                if (other == null)
                {
                    return 1;
                }
                int result = string.CompareOrdinal(MethodName, other.MethodName);
                if (result != 0)
                {
                    return result;
                }
                result = LanguagePrimitives.GenericComparisonWithComparer(comp, PatternText, other.PatternText);
                if (result < 0)
                {
                    return result;
                }
                return CompareVersionMethodsFromWith(comp, this, other, result, null);
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                // HashVersionMethod computes the hash with the given comparer. The parameterless
                // overload passes the default generic equality comparer.
                return HashVersionMethod(comp, this, null);
            }

            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            public bool Equals(VersionDetectionMethod obj, IEqualityComparer comp)
            {
                if (obj == null)
                {
                    return false;
                }
                // The method name uses ordinal string equality, and pattern and format use the
                // caller's comparer. EqualVersionMethodsWith decides the outcome once these three
                // match.
                return string.Equals(MethodName, obj.MethodName)
                    && LanguagePrimitives.GenericEqualityWithComparer(comp, PatternText, obj.PatternText)
                    && LanguagePrimitives.GenericEqualityWithComparer(comp, FormatText, obj.FormatText)
                    && EqualVersionMethodsWith(this, obj, comp, null);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                VersionDetectionMethod other = obj as VersionDetectionMethod;
                if (other != null)
                {
                    return Equals(other, comp);
                }
                return false;
            }

            public bool Equals(VersionDetectionMethod obj)
            {
                if (obj == null)
                {
                    return false;
                }
                // Checks the method name first, so instances with different names are rejected
                // before EqualVersionMethods is called.
                return string.Equals(MethodName, obj.MethodName)
                    && EqualVersionMethods(this, obj, null);
            }

            public override bool Equals(object obj)
            {
                // A null or an object of another type gives false rather than throwing.
                VersionDetectionMethod other = obj as VersionDetectionMethod;
                if (other != null)
                {
                    return Equals(other);
                }
                return false;
            }
        }

        [Serializable]
        public sealed partial class WindowsDetection : IEquatable<WindowsDetection>, IStructuralEquatable, IComparable<WindowsDetection>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Every Windows setting is optional: registry keys to query, fallback paths as plain
            /// strings, and a pattern for each of the two sources.
            /// </summary>
            internal FSharpOption<RegistryKey[]> RegistryKeys;
            internal FSharpOption<string[]> FallbackPathList;
            internal FSharpOption<RegistryPattern> RegistryPatternValue;
            internal FSharpOption<PathPattern> FallbackPathPatternValue;

            /// <summary>
            /// Stores the four options unchanged. None, represented as null, means that source is
            /// not configured.
            /// </summary>
            public WindowsDetection(
                FSharpOption<RegistryKey[]> registry,
                FSharpOption<string[]> fallback_paths,
                FSharpOption<RegistryPattern> registry_pattern,
                FSharpOption<PathPattern> fallback_path_pattern)
            {
                RegistryKeys = registry;
                FallbackPathList = fallback_paths;
                RegistryPatternValue = registry_pattern;
                FallbackPathPatternValue = fallback_path_pattern;
            }

            public FSharpOption<RegistryKey[]> registry
            {
                get { return RegistryKeys; }
            }

            public FSharpOption<string[]> fallback_paths
            {
                get { return FallbackPathList; }
            }

            public FSharpOption<RegistryPattern> registry_pattern
            {
                get { return RegistryPatternValue; }
            }

            public FSharpOption<PathPattern> fallback_path_pattern
            {
                get { return FallbackPathPatternValue; }
            }

            /// <summary>
            /// Formats through the same looked-up format string as the other ToString methods in
            /// this file, applied to this instance.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(
                    new PrintfFormat<FSharpFunc<WindowsDetection, string>, Unit, string, string>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }
        }
    }
}
