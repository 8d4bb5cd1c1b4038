/*
 * Builds a DeviceWarranty record for the current machine from text supplied by a CoverageSource,
 * which is a pair of functions that each return an optional string. CreateWarranty calls the
 * primary lookup first. If that lookup returns nothing, or if parsing its content together with
 * the fallback lookup's result throws, it returns a placeholder warranty that carries a reason
 * string and the given time, so callers get a record instead of an exception. ProfileFileReader
 * and SystemDateReader wrap ReadFirstConfigFile and ReadSystemDate as such lookup functions, and
 * both turn any failure into None. Further helpers classify free text into a warranty type and
 * pull a date out of text by fixed lookup strings.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Text.Json;
using System.Text.RegularExpressions;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato;

[CompilationMapping(SourceConstructFlags.Module)]
public static partial class MacWarranty
{
    /// <summary>
    /// Read-only view of the options held in JsonOptionsHolder; unlike SerializerOptions below, it
    /// cannot be replaced through this module.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    internal static System.Text.Json.JsonSerializerOptions DefaultSerializerOptions
    {
        get
        {
            return JsonOptionsHolder.SerializerOptions;
        }
    }

    /// <summary>
    /// Reads and writes JsonOptionsHolder.FallbackOptions directly, so an assignment here changes
    /// what every later read of that static field returns.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    internal static System.Text.Json.JsonSerializerOptions SerializerOptions
    {
        get
        {
            return JsonOptionsHolder.FallbackOptions;
        }
        set
        {
            JsonOptionsHolder.FallbackOptions = value;
        }
    }

    /// <summary>
    /// Null and "" both become None, but a whitespace-only string stays Some, unlike
    /// Mapping.ToOptionIfNotBlank.
    /// </summary>
    internal static FSharpOption<string> ToOptionIfNotEmpty(string value)
    {
        if (string.IsNullOrEmpty(value))
        {
            return null;
        }
        return FSharpOption<string>.Some(value);
    }

    /// <summary>
    /// A null input is treated as empty and the text is lowercased with the invariant culture
    /// before substring checks run in a fixed order. The first branch accepts either of two markers
    /// and returns a separate label, and the next two return the matched marker itself. A text
    /// containing markers from several branches gets the earliest branch, and text matching none
    /// gets the default label.
    /// </summary>
    public static string ClassifyWarrantyType(string text)
    {
        string lowered = (text ?? string.Empty).ToLowerInvariant();
        if (lowered.Contains(ResourceDecoder.LookupString(-1293383687)) || lowered.Contains(ResourceDecoder.LookupString(-1293383698)))
        {
            return ResourceDecoder.LookupString(-1293383741);
        }
        if (lowered.Contains(ResourceDecoder.LookupString(-1293383884)))
        {
            return ResourceDecoder.LookupString(-1293383884);
        }
        if (lowered.Contains(ResourceDecoder.LookupString(-1293383900)))
        {
            return ResourceDecoder.LookupString(-1293383900);
        }
        return ResourceDecoder.LookupString(-1293383914);
    }

    /// <summary>
    /// Only the first regex match is tried: if it does not parse as a date, None is returned even
    /// when a later match would parse. A value without a zone is taken as UTC, a value with one is
    /// converted to UTC, and the result is written in the same timestamp format that
    /// BuildFallbackWarranty and ReadSystemDate use.
    /// </summary>
    public static FSharpOption<string> ExtractDateOption(string text)
    {
        if (string.IsNullOrWhiteSpace(text))
        {
            return null;
        }

        Match match = Regex.Match(text, ResourceDecoder.LookupString(-1293383907));
        if (match.Success)
        {
            DateTime parsed;
            if (DateTime.TryParse(match.Value, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out parsed))
            {
                return FSharpOption<string>.Some(parsed.ToString(ResourceDecoder.LookupString(-1293243366)));
            }
            return null;
        }
        return null;
    }

    /// <summary>
    /// The placeholder gets a fresh GUID, a fixed string in the second position, four None fields
    /// and no entitlements, and the reason is wrapped in Some. The same formatted now value fills
    /// both timestamp positions.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    internal static ApiTypes.DeviceWarranty BuildFallbackWarranty(DateTime now, string reason)
    {
        string timestamp = now.ToString(ResourceDecoder.LookupString(-1293243366));
        return new ApiTypes.DeviceWarranty(Guid.NewGuid().ToString(ResourceDecoder.LookupString(-1293212252)), ResourceDecoder.LookupString(-1293383839), null, null, null, null, timestamp, Array.Empty<ApiTypes.WarrantyEntitlement>(), FSharpOption<string>.Some(reason), timestamp);
    }

    [CompilationArgumentCounts(new int[] { 1, 1 })]
    public static ApiTypes.DeviceWarranty CreateWarranty(DateTime now, CoverageSource source)
    {
        // F# represents unit as null, so this call just runs the lookup.
        FSharpOption<string> primary = source.primaryLookup.Invoke(null);
        if (primary == null)
        {
            // This reason differs from the one used at 110, so a missing primary result can be
            // told apart from content that failed to parse.
            return BuildFallbackWarranty(now, ResourceDecoder.LookupString(-1293383966));
        }

        string content = primary.Value;
        ApiTypes.DeviceWarranty warranty;
        try
        {
            // The fallback lookup runs only after the primary lookup has returned content, and an
            // exception thrown by the fallback lookup itself is also caught below.
            warranty = ParseWarranty(now, content, source.fallbackLookup.Invoke(null));
        }
        catch (Exception)
        {
            warranty = BuildFallbackWarranty(now, ResourceDecoder.LookupString(-1293383971));
        }
        return warranty;
    }

    /// <summary>
    /// If GetFolderPath throws, the code reads an environment variable instead; that variable can
    /// be unset, in which case the result is null.
    /// </summary>
    internal static string GetUserDataFolder()
    {
        string folder;
        try
        {
            folder = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
        }
        catch (Exception)
        {
            folder = Environment.GetEnvironmentVariable(ResourceDecoder.LookupString(-1293361270));
        }
        return folder;
    }

    /// <summary>
    /// Returns the text of the first file matching the pattern in a folder five segments below the
    /// home directory. With several matches, which file is read depends on the file system's
    /// enumeration order. Any exception, including Path.Combine rejecting a null home folder,
    /// yields None.
    /// </summary>
    internal static FSharpOption<string> ReadFirstConfigFile()
    {
        try
        {
            string home = GetUserDataFolder();
            string folder = Path.Combine(
                home,
                ResourceDecoder.LookupString(-1293388691),
                ResourceDecoder.LookupString(-1293403193),
                ResourceDecoder.LookupString(-1293384131),
                ResourceDecoder.LookupString(-1293384189),
                ResourceDecoder.LookupString(-1293384180));
            if (!Directory.Exists(folder))
            {
                return null;
            }

            FSharpOption<string> firstFile = SeqModule.TryHead<string>(Directory.EnumerateFiles(folder, ResourceDecoder.LookupString(-1293384090)));
            if (firstFile == null)
            {
                return null;
            }
            return FSharpOption<string>.Some(File.ReadAllText(firstFile.Value));
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// Runs an external command whose arguments are two fixed strings around a path under the home
    /// directory. The trimmed stdout is parsed with the current culture, since no culture is
    /// passed, and a value of unspecified kind is treated as local time when converted to UTC.
    /// Output that is not a date, or a process error, gives None.
    /// </summary>
    internal static FSharpOption<string> ReadSystemDate()
    {
        try
        {
            string path = Path.Combine(GetUserDataFolder(), ResourceDecoder.LookupString(-1293388691), ResourceDecoder.LookupString(-1293353292), ResourceDecoder.LookupString(-1293384131));
            ProcessHelper.CapturedProcessResult result = ProcessHelper.RunCaptured(ResourceDecoder.LookupString(-1293384109), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293384117), FSharpList<string>.Cons(path, FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293383242), FSharpList<string>.Empty))));
            DateTime parsed;
            if (DateTime.TryParse(result.StandardOutput.Trim(), out parsed))
            {
                DateTime universal = parsed.ToUniversalTime();
                return FSharpOption<string>.Some(universal.ToString(ResourceDecoder.LookupString(-1293243366)));
            }
            return null;
        }
        catch (Exception)
        {
            return null;
        }
    }

    [CompilationMapping(SourceConstructFlags.Value)]
    internal static CoverageSource DefaultCoverageSource
    {
        get
        {
            return JsonOptionsHolder.DefaultCoverage;
        }
    }

    /// <summary>
    /// Same as CreateWarranty but uses the coverage source kept in JsonOptionsHolder.
    /// </summary>
    public static ApiTypes.DeviceWarranty CreateDefaultWarranty(DateTime now)
    {
        return CreateWarranty(now, DefaultCoverageSource);
    }

    /// <summary>
    /// Returns None when the property is missing, is not a JSON string (a number or null, for
    /// example), or is empty. The element must be a JSON object, because TryGetProperty throws on
    /// any other kind.
    /// </summary>
    internal static FSharpOption<string> TryGetJsonString(System.Text.Json.JsonElement element, string propertyName)
    {
        System.Text.Json.JsonElement property;
        if (element.TryGetProperty(propertyName, out property) && property.ValueKind == JsonValueKind.String)
        {
            return ToOptionIfNotEmpty(property.GetString());
        }
        return null;
    }

    /// <summary>
    /// Immutable pair of lookups read by CreateWarranty: the primary is always called, and the
    /// fallback is called only when the primary yields content. ToString renders the record through
    /// an F# printf format.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    public sealed class CoverageSource
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpFunc<Unit, FSharpOption<string>> primaryLookup;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpFunc<Unit, FSharpOption<string>> fallbackLookup;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CoverageSource))]
        public CoverageSource(FSharpFunc<Unit, FSharpOption<string>> primary, FSharpFunc<Unit, FSharpOption<string>> fallback)
        {
            primaryLookup = primary;
            fallbackLookup = fallback;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public FSharpFunc<Unit, FSharpOption<string>> PrimaryLookup
        {
            [DebuggerNonUserCode]
            get
            {
                return primaryLookup;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public FSharpFunc<Unit, FSharpOption<string>> FallbackLookup
        {
            [DebuggerNonUserCode]
            get
            {
                return fallbackLookup;
            }
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CoverageSource, string>>(new PrintfFormat<FSharpFunc<CoverageSource, string>, Unit, string, string, CoverageSource>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }
    }

    /// <summary>
    /// Stateless singleton that adapts ReadFirstConfigFile to an FSharpFunc so it can be stored in
    /// a CoverageSource; the unit argument is ignored.
    /// </summary>
    [Serializable]
    internal sealed class ProfileFileReader : FSharpFunc<Unit, FSharpOption<string>>
    {
        [DebuggerNonUserCode]
        internal ProfileFileReader()
        {
        }

        internal static readonly ProfileFileReader Instance = new ProfileFileReader();

        public override FSharpOption<string> Invoke(Unit unit)
        {
            return ReadFirstConfigFile();
        }
    }

    /// <summary>
    /// Stateless singleton that adapts ReadSystemDate the same way; each Invoke starts the external
    /// process again.
    /// </summary>
    [Serializable]
    internal sealed class SystemDateReader : FSharpFunc<Unit, FSharpOption<string>>
    {
        [DebuggerNonUserCode]
        internal SystemDateReader()
        {
        }

        internal static readonly SystemDateReader Instance = new SystemDateReader();

        public override FSharpOption<string> Invoke(Unit unit)
        {
            return ReadSystemDate();
        }
    }
}
