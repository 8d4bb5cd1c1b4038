using System;
using System.IO;
using System.Text.Json;
using BraveBex;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato.Mac
{
  // The readers of BrowserExtensions that did not survive (written from their callers: the profile
  // scanners, ReadManifestFields and FindManifestFile): the extension states of a profile, the
  // fields of a manifest with its localized names, and the add-on list of a profile folder.
  public static partial class BrowserExtensions
  {
    /// <summary>
    /// Extension id -> enabled, from the profile's preferences file (extensions.settings), folded
    /// by ExtensionStateFolder. A missing or unreadable file gives an empty map.
    /// </summary>
    internal static FSharpMap<string, bool> ReadExtensionStates(InventoryFiles.Reader files, string profileDir)
    {
      FSharpOption<string> content = files.TryReadText(Path.Combine(profileDir, "Preferences"));
      if (content == null)
      {
        return MapModule.Empty<string, bool>();
      }
      try
      {
        using JsonDocument document = JsonDocument.Parse(content.Value);
        if (document.RootElement.TryGetProperty("extensions", out JsonElement extensions) && extensions.TryGetProperty("settings", out JsonElement settings) && settings.ValueKind == JsonValueKind.Object)
        {
          FSharpMap<string, bool> states = MapModule.Empty<string, bool>();
          foreach (JsonProperty entry in settings.EnumerateObject())
          {
            states = ExtensionStateFolder.Instance.Invoke(states, entry);
          }
          return states;
        }
        return MapModule.Empty<string, bool>();
      }
      catch (Exception)
      {
        return MapModule.Empty<string, bool>();
      }
    }

    /// <summary>
    /// (name, publisher, version) of a manifest; a name given as a message reference is looked up
    /// in the extension's message files, and missing fields get the same fallback text
    /// ReadManifestFields uses for an unreadable manifest.
    /// </summary>
    internal static Tuple<string, string, string> ParseManifestFields(InventoryFiles.Reader files, string manifestPath, FSharpOption<string> content, Unit unit)
    {
      string fallback = ResourceDecoder.LookupString(-1293258227);
      try
      {
        using JsonDocument document = JsonDocument.Parse(content.Value);
        JsonElement root = document.RootElement;
        string name = StringProperty(root, "name") ?? fallback;
        if (name.StartsWith("__MSG_", StringComparison.Ordinal))
        {
          FSharpOption<string> localized = FindManifestFile(files, manifestPath, name);
          name = localized == null ? fallback : localized.Value;
        }
        string publisher = StringProperty(root, "author") ?? fallback;
        string version = StringProperty(root, "version") ?? fallback;
        return new Tuple<string, string, string>(name, publisher, version);
      }
      catch (Exception)
      {
        return new Tuple<string, string, string>(fallback, fallback, fallback);
      }
    }

    internal static string StringProperty(JsonElement element, string name) =>
      element.ValueKind == JsonValueKind.Object && element.TryGetProperty(name, out JsonElement value) && value.ValueKind == JsonValueKind.String ? value.GetString() : null;

    internal sealed partial class ProfileFolderMapper
    {
      /// <summary>
      /// The add-ons listed in the profile's extensions.json that are not built in, active and
      /// visible; none when the file is missing or unreadable.
      /// </summary>
      public override FSharpList<SoftwareInfo> Invoke(string profileDir)
      {
        string extensionsJsonPath = Path.Combine(profileDir, "extensions.json");
        FSharpOption<string> content = files.TryReadText(extensionsJsonPath);
        if (content == null)
        {
          return FSharpList<SoftwareInfo>.Empty;
        }
        try
        {
          using JsonDocument document = JsonDocument.Parse(content.Value);
          if (!document.RootElement.TryGetProperty("addons", out JsonElement addons) || addons.ValueKind != JsonValueKind.Array)
          {
            return FSharpList<SoftwareInfo>.Empty;
          }
          JsonElement[] entries = ArrayModule.OfSeq(addons.Clone().EnumerateArray());
          return ArrayModule.ToList(ArrayModule.Choose(new ExtensionEntryMapper(userName, profileDir, extensionsJsonPath), ArrayModule.Choose(NonSystemEntryFilter.Instance, entries)));
        }
        catch (Exception)
        {
          return FSharpList<SoftwareInfo>.Empty;
        }
      }
    }

    internal sealed partial class ManifestPathSearch
    {
      /// <summary>
      /// The message for key in the message file of this candidate name under the extension
      /// folder; none when the file is missing, unreadable or has no such message.
      /// </summary>
      public override FSharpOption<string> Invoke(string candidateName)
      {
        FSharpOption<string> content = files.TryReadText(Path.Combine(extDir, candidateName));
        if (content == null)
        {
          return null;
        }
        try
        {
          using JsonDocument document = JsonDocument.Parse(content.Value);
          if (document.RootElement.ValueKind != JsonValueKind.Object)
          {
            return null;
          }
          return SeqModule.TryPick(new PropertyValueSelector(key), document.RootElement.EnumerateObject());
        }
        catch (Exception)
        {
          return null;
        }
      }
    }
  }

  /// <summary>
  /// The message-file names BrowserExtensions.FindManifestFile tries, in order. The names were
  /// hidden strings and are not restored: the table is empty, so localized names fall back.
  /// </summary>
  internal static class LookupNames
  {
    internal static readonly string[] CandidateNames = new string[0];
  }

  /// <summary>
  /// The tables of OfficeAddins. Their entries were hidden strings and are not restored: the maps
  /// and folder lists are empty, so no Office add-in or macro file is reported.
  /// </summary>
  internal static class LookupTables
  {
    internal static readonly FSharpMap<string, string> ForwardMap = MapModule.Empty<string, string>();
    internal static readonly FSharpMap<string, string> ReverseMap = MapModule.Empty<string, string>();
    internal static readonly string[] PrimaryNames = new string[0];
    internal static readonly string[] SecondaryNames = new string[0];
  }
}
