/*
 * Builds a software inventory of browser extensions found under each user's home folder, and
 * collects the file warnings raised along the way. For one home, a single file reader is shared by
 * three scans whose record lists are appended in a fixed order: two browser data folders walked
 * profile by profile, then one profiles folder walked subfolder by subfolder. In a browser
 * profile, each extension folder is checked against that profile's enabled-state map, its last
 * version folder after sorting is chosen, and the manifest there supplies name, publisher and
 * version. Separate per-entry steps turn JSON add-on entries into records, skipping inactive,
 * hidden or excluded-location entries and resolving each install path. Exceptions at each level
 * are caught and become empty or missing results rather than ending the whole scan.
 */
using System;
using System.IO;
using BraveBex;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using System.Text.Json;

namespace Renvato.Mac{
  [CompilationMapping(SourceConstructFlags.Module)]
  public static partial class BrowserExtensions
  {
    /// <summary>
    /// Candidate manifest file names, read afresh on each access; their order decides which name
    /// FindManifestFile tries first.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    internal static string[] ManifestFileNames
    {
      get
      {
        return LookupNames.CandidateNames;
      }
    }
    /// <summary>
    /// Searches a manifest's folder for a companion file whose name comes from ManifestFileNames,
    /// using a key cut from messageRef, and yields the first hit or none.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
    internal static FSharpOption<string> FindManifestFile(InventoryFiles.Reader files, string manifestPath, string messageRef)
    {
      // Drops the first six and the last two characters of messageRef to form the lookup key.
      // With a length of 15, lastIndex is 12 and keyLength is 7, so the key is characters 6 to 12.
      // Any length of 8 or less gives an empty key.
      int sliceEnd = messageRef.Length - 3;
      int length = messageRef.Length;
      int lastIndex;
      if (sliceEnd < length)
      {
        lastIndex = sliceEnd;
      }
      else
      {
        lastIndex = length - 1;
      }
      int keyLength = lastIndex - 6 + 1;
      string key;
      if (keyLength <= 0)
      {
        key = string.Empty;
      }
      else
      {
        key = messageRef.Substring(6, keyLength);
      }
      // A root path or a bare file name gives no directory, so no search is made and the result is
      // none.
      string extensionDir = Path.GetDirectoryName(manifestPath);
      if (string.IsNullOrEmpty(extensionDir))
      {
        return null;
      }
      // TryPick stops at the first candidate name for which ManifestPathSearch returns a value, so
      // earlier names in the array take priority.
      return ArrayModule.TryPick<string, string>(new ManifestPathSearch(files, key, extensionDir), ManifestFileNames);
    }
    /// <summary>
    /// Returns the manifest's fields as a triple, which ExtensionInfoReader reads as name in Item1,
    /// publisher in Item2 and version in Item3.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    internal static Tuple<string, string, string> ReadManifestFields(InventoryFiles.Reader files, string manifestPath)
    {
      FSharpOption<string> content = files.TryReadText(manifestPath);
      if (content == null)
      {
        // An unreadable or missing manifest still yields a record, with all three fields set to
        // the same fallback text.
        return new Tuple<string, string, string>(ResourceDecoder.LookupString(-1293258227), ResourceDecoder.LookupString(-1293258227), ResourceDecoder.LookupString(-1293258227));
      }
      // Parsing is handed the reader and path along with the text, so later lookups can use other
      // files beside the manifest.
      return ParseManifestFields(files, manifestPath, content, null);
    }
    /// <summary>
    /// Lists the extensions of every profile in one browser data folder, tagging each record with
    /// browserName and userName.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1, 1, 1 })]
    internal static FSharpList<SoftwareInfo> ScanExtensionsDirectory(InventoryFiles.Reader files, string browserDir, string browserName, string userName)
    {
      if (!files.DirectoryExists(browserDir))
      {
        return FSharpList<SoftwareInfo>.Empty;
      }
      FSharpList<SoftwareInfo> result;
      try
      {
        FSharpFunc<string, FSharpList<SoftwareInfo>> scanProfile = new ProfileScanner(files, browserName, userName);
        string defaultProfile = Path.Combine(browserDir, ResourceDecoder.LookupString(-1293353323));
        FSharpList<string> defaultProfiles;
        // The fixed default profile comes first in the profile list, and is simply left out when
        // it does not exist.
        if (files.DirectoryExists(defaultProfile))
        {
          defaultProfiles = FSharpList<string>.Cons(defaultProfile, FSharpList<string>.Empty);
        }
        else
        {
          defaultProfiles = FSharpList<string>.Empty;
        }
        // Other profiles are the subfolders whose names start with the prefix tested by
        // ExtensionFileFilter.
        FSharpList<string> otherProfiles = ArrayModule.ToList<string>(ArrayModule.Filter<string>(ExtensionFileFilter.Instance, files.GetDirectories(browserDir)));
        // Collect concatenates each profile's list in profile order, so default-profile extensions
        // come before the rest.
        result = ListModule.Collect<string, SoftwareInfo>(scanProfile, Operators.op_Append<string>(defaultProfiles, otherProfiles));
      }
      catch (Exception)
      {
        // Any failure here, such as a directory listing that throws, drops the whole browser's
        // results, while failures inside a single profile are caught by ProfileScanner.
        result = FSharpList<SoftwareInfo>.Empty;
      }
      return result;
    }
    /// <summary>
    /// Lists extensions from each subfolder of a profiles folder, with the work per folder done by
    /// ProfileFolderMapper.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
    internal static FSharpList<SoftwareInfo> ScanExtensionSubfolders(InventoryFiles.Reader files, string profilesDir, string userName)
    {
      if (!files.DirectoryExists(profilesDir))
      {
        return FSharpList<SoftwareInfo>.Empty;
      }
      FSharpList<SoftwareInfo> result;
      try
      {
        // A throw from any one folder's mapping reaches the catch below and empties the whole list
        // for this folder.
        result = ListModule.Collect<string, SoftwareInfo>(new ProfileFolderMapper(files, userName), ArrayModule.ToList<string>(files.GetDirectories(profilesDir)));
      }
      catch (Exception)
      {
        result = FSharpList<SoftwareInfo>.Empty;
      }
      return result;
    }
    /// <summary>
    /// Scans one home and packages the records with the reader's distinct warnings and a flag that
    /// is true only when there were none.
    /// </summary>
    public static InventoryFiles.ScanResult ScanUserHome(UserHomes.UserHome home)
    {
      // One reader for the whole home means warnings from all three scans land in one place and
      // come back together at the end.
      InventoryFiles.Reader files = new InventoryFiles.Reader(FSharpOption<string>.Some(home.HomePath));
      string homeDir = home.HomePath;
      string userName = home.userName;
      string firstBrowserDir = Path.Combine(homeDir, ResourceDecoder.LookupString(-1293388691), ResourceDecoder.LookupString(-1293403193), ResourceDecoder.LookupString(-1293353337), ResourceDecoder.LookupString(-1293353232));
      string secondBrowserDir = Path.Combine(homeDir, ResourceDecoder.LookupString(-1293388691), ResourceDecoder.LookupString(-1293403193), ResourceDecoder.LookupString(-1293353219));
      string profilesDir = Path.Combine(homeDir, ResourceDecoder.LookupString(-1293388691), ResourceDecoder.LookupString(-1293403193), ResourceDecoder.LookupString(-1293353258), ResourceDecoder.LookupString(-1293261352));
      // The first browser is tagged with the same name as its folder's last path segment, the
      // second with a separate name; results are appended first, second, then profiles.
      return new InventoryFiles.ScanResult(Operators.op_Append<SoftwareInfo>(ScanExtensionsDirectory(files, firstBrowserDir, ResourceDecoder.LookupString(-1293353232), userName), Operators.op_Append<SoftwareInfo>(ScanExtensionsDirectory(files, secondBrowserDir, ResourceDecoder.LookupString(-1293353280), userName), ScanExtensionSubfolders(files, profilesDir, userName))), files.GetDistinctWarnings(), files.GetDistinctWarnings().IsEmpty);
    }
    /// <summary>
    /// Scans each home separately and merges the per-home results into one.
    /// </summary>
    public static InventoryFiles.ScanResult ScanUserHomes(FSharpList<UserHomes.UserHome> homes)
    {
      return InventoryFiles.MergeScanResults(ListModule.Map<UserHomes.UserHome, InventoryFiles.ScanResult>(UserHomeScanMapper.Instance, homes));
    }
    /// <summary>
    /// Finds the homes itself and keeps only the merged records, discarding warnings and the
    /// no-warning flag.
    /// </summary>
    public static FSharpList<SoftwareInfo> ScanAllBrowserExtensions()
    {
      FSharpList<UserHomes.UserHome> homes = UserHomes.DiscoverUserHomes().homes;
      return InventoryFiles.MergeScanResults(ListModule.Map<UserHomes.UserHome, InventoryFiles.ScanResult>(UserHomeScanFunc.Instance, homes)).softwareInfos;
    }
    /// <summary>
    /// Turns one JSON add-on entry into a record, filling any missing or null text field with the
    /// shared fallback; the unit argument is not read.
    /// </summary>
    internal static FSharpOption<SoftwareInfo> BuildExtensionInfo(string userName, string profileDir, string extensionsJsonPath, JsonElement addon, Unit unit)
    {
      string displayName = null;
      // Name and publisher are both read from the same nested object, each with its own property
      // name.
      if (addon.TryGetProperty(ResourceDecoder.LookupString(-1293353449), out JsonElement locale) && locale.TryGetProperty(ResourceDecoder.LookupString(-1293248989), out JsonElement nameElement))
      {
        displayName = nameElement.GetString();
      }
      if (displayName == null)
      {
        displayName = ResourceDecoder.LookupString(-1293258227);
      }
      string version = null;
      if (addon.TryGetProperty(ResourceDecoder.LookupString(-1293353416), out JsonElement versionElement))
      {
        version = versionElement.GetString();
      }
      if (version == null)
      {
        version = ResourceDecoder.LookupString(-1293258227);
      }
      string publisher = null;
      if (addon.TryGetProperty(ResourceDecoder.LookupString(-1293353449), out JsonElement publisherLocale) && publisherLocale.TryGetProperty(ResourceDecoder.LookupString(-1293353461), out JsonElement publisherElement))
      {
        publisher = publisherElement.GetString();
      }
      if (publisher == null)
      {
        publisher = ResourceDecoder.LookupString(-1293258227);
      }
      // Location falls back to the JSON file's own path when the entry gives no usable path.
      string location = extensionsJsonPath;
      if (addon.TryGetProperty(ResourceDecoder.LookupString(-1293248066), out JsonElement pathElement))
      {
        string path = pathElement.GetString();
        if (path != null)
        {
          // Rooted paths are kept as they are; relative ones are joined to profileDir and
          // normalised, so "a/../b" under "/p" becomes "/p/b".
          if (Path.IsPathRooted(path))
          {
            location = path;
          }
          else
          {
            location = Path.GetFullPath(Path.Combine(profileDir, path));
          }
        }
      }
      // The record's source label is a fixed value, not the browser name used by the manifest
      // path.
      return FSharpOption<SoftwareInfo>.Some(new SoftwareInfo(null, displayName, version, publisher, string.Empty, location, ResourceDecoder.LookupString(-1293353258), userName));
    }
    /// <summary>
    /// Function object that scans a single home, handing it to ScanUserHome unchanged;
    /// ScanAllBrowserExtensions maps it over every home.
    /// </summary>
    [Serializable]
    internal sealed class UserHomeScanFunc : FSharpFunc<UserHomes.UserHome, InventoryFiles.ScanResult>
    {
      [System.Diagnostics.DebuggerNonUserCode]
      internal UserHomeScanFunc()
      {
      }
      internal static readonly UserHomeScanFunc Instance = new UserHomeScanFunc();
      public override InventoryFiles.ScanResult Invoke(UserHomes.UserHome home)
      {
        return ScanUserHome(home);
      }
    }
    /// <summary>
    /// Fold step that builds a map from extension id to enabled flag out of one settings property
    /// per extension.
    /// </summary>
    [Serializable]
    internal sealed class ExtensionStateFolder : OptimizedClosures.FSharpFunc<FSharpMap<string, bool>, JsonProperty, FSharpMap<string, bool>>
    {
      [System.Diagnostics.DebuggerNonUserCode]
      internal ExtensionStateFolder()
      {
      }
      internal static readonly ExtensionStateFolder Instance = new ExtensionStateFolder();
      public override FSharpMap<string, bool> Invoke(FSharpMap<string, bool> states, JsonProperty entry)
      {
        // An entry that has neither setting counts as enabled.
        bool enabled = true;
        JsonElement settings = entry.Value;
        if (settings.TryGetProperty(ResourceDecoder.LookupString(-1293213739), out JsonElement stateElement))
        {
          // Only a state value of exactly 1 enables; 0 or 2, for example, disables, and a
          // non-number makes GetInt32 throw out of this step.
          enabled = stateElement.GetInt32() == 1;
        }
        // A non-zero value in the second setting disables the extension whatever the state says,
        // so state 1 with this value 3 gives false.
        if (settings.TryGetProperty(ResourceDecoder.LookupString(-1293353062), out JsonElement reasonElement) && reasonElement.GetInt32() != 0)
        {
          enabled = false;
        }
        // Map.Add replaces an existing key, so a repeated id keeps the flag from its last entry.
        return states.Add(entry.Name, enabled);
      }
    }
    /// <summary>
    /// Keeps paths whose final name starts with a fixed prefix; the check is culture-sensitive and
    /// case-sensitive.
    /// </summary>
    [Serializable]
    internal sealed class ExtensionFileFilter : FSharpFunc<string, bool>
    {
      [System.Diagnostics.DebuggerNonUserCode]
      internal ExtensionFileFilter()
      {
      }
      internal static readonly ExtensionFileFilter Instance = new ExtensionFileFilter();
      public override bool Invoke(string path)
      {
        return Path.GetFileName(path).StartsWith(ResourceDecoder.LookupString(-1293353076));
      }
    }
    /// <summary>
    /// Scans one profile folder, returning a record for each extension folder that passes
    /// ExtensionInfoReader.
    /// </summary>
    [Serializable]
    internal sealed class ProfileScanner : FSharpFunc<string, FSharpList<SoftwareInfo>>
    {
      public InventoryFiles.Reader files;
      public string browserName;
      public string userName;
      [System.Diagnostics.DebuggerNonUserCode]
      internal ProfileScanner(InventoryFiles.Reader files, string browserName, string userName)
      {
        this.files = files;
        this.browserName = browserName;
        this.userName = userName;
      }
      public override FSharpList<SoftwareInfo> Invoke(string profileDir)
      {
        try
        {
          string extensionsDir = Path.Combine(profileDir, ResourceDecoder.LookupString(-1293352961));
          // A profile with no extensions folder gives an empty list without reading its states.
          if (!files.DirectoryExists(extensionsDir))
          {
            return FSharpList<SoftwareInfo>.Empty;
          }
          // States are read once per profile and shared by every extension folder in it.
          FSharpMap<string, bool> states = ReadExtensionStates(files, profileDir);
          return ArrayModule.ToList<SoftwareInfo>(ArrayModule.Choose<string, SoftwareInfo>(new ExtensionInfoReader(files, browserName, userName, states), files.GetDirectories(extensionsDir)));
        }
        catch (Exception)
        {
          // Failure in one profile empties only that profile's list, leaving other profiles of the
          // browser intact.
          return FSharpList<SoftwareInfo>.Empty;
        }
      }
    }
    /// <summary>
    /// Reads one extension folder into a record, or none when it is disabled, has no versions, or
    /// lacks a manifest.
    /// </summary>
    [Serializable]
    internal sealed class ExtensionInfoReader : FSharpFunc<string, FSharpOption<SoftwareInfo>>
    {
      public InventoryFiles.Reader files;
      public string browserName;
      public string userName;
      public FSharpMap<string, bool> extensionStates;
      [System.Diagnostics.DebuggerNonUserCode]
      internal ExtensionInfoReader(InventoryFiles.Reader files, string browserName, string userName, FSharpMap<string, bool> extensionStates)
      {
        this.files = files;
        this.browserName = browserName;
        this.userName = userName;
        this.extensionStates = extensionStates;
      }
      public override FSharpOption<SoftwareInfo> Invoke(string extensionDir)
      {
        try
        {
          string extensionId = Path.GetFileName(extensionDir);
          FSharpOption<bool> state = MapModule.TryFind<string, bool>(extensionId, extensionStates);
          // Only an explicit false skips the folder; an id missing from the state map is treated
          // as enabled.
          if (state != null && !state.Value)
          {
            return null;
          }
          string[] versionDirs = files.GetDirectories(extensionDir);
          if (versionDirs.Length == 0)
          {
            return null;
          }
          // Version folders are compared as whole strings and the last one after sorting is used,
          // so of "1.2_0" and "1.3_0" the second wins.
          Array.Sort<string>(versionDirs);
          string latestDir = versionDirs[versionDirs.Length - 1];
          string manifestPath = Path.Combine(latestDir, ResourceDecoder.LookupString(-1293352980));
          // A latest version with no manifest yields none; earlier version folders are not tried.
          if (!files.FileExists(manifestPath))
          {
            return null;
          }
          Tuple<string, string, string> fields = ReadManifestFields(files, manifestPath);
          return FSharpOption<SoftwareInfo>.Some(new SoftwareInfo(null, fields.Item1, fields.Item3, fields.Item2, string.Empty, manifestPath, browserName, userName));
        }
        catch (Exception)
        {
          // Any exception makes this one extension vanish instead of stopping the profile's scan.
          return null;
        }
      }
    }
    [Serializable]
    internal sealed partial class ProfileFolderMapper : FSharpFunc<string, FSharpList<SoftwareInfo>>
    {
      /// <summary>
      /// Reader and user name held for each profile subfolder handed over by
      /// ScanExtensionSubfolders.
      /// </summary>
      public InventoryFiles.Reader files;
      public string userName;
      [System.Diagnostics.DebuggerNonUserCode]
      internal ProfileFolderMapper(InventoryFiles.Reader files, string userName)
      {
        this.files = files;
        this.userName = userName;
      }
    }
    /// <summary>
    /// Keeps an add-on entry unless its location property equals either of two fixed values.
    /// </summary>
    [Serializable]
    internal sealed class NonSystemEntryFilter : FSharpFunc<JsonElement, FSharpOption<JsonElement>>
    {
      [System.Diagnostics.DebuggerNonUserCode]
      internal NonSystemEntryFilter()
      {
      }
      internal static readonly NonSystemEntryFilter Instance = new NonSystemEntryFilter();
      public override FSharpOption<JsonElement> Invoke(JsonElement addon)
      {
        try
        {
          // An entry with no location property is kept.
          if (addon.TryGetProperty(ResourceDecoder.LookupString(-1293353177), out JsonElement locationElement))
          {
            string location = locationElement.GetString();
            // The comparison is ordinal and case-sensitive, so a value differing only in case is
            // kept.
            if (string.Equals(location, ResourceDecoder.LookupString(-1293353194)) || string.Equals(location, ResourceDecoder.LookupString(-1293353212)))
            {
              return null;
            }
          }
          return FSharpOption<JsonElement>.Some(addon);
        }
        catch (Exception)
        {
          // A non-string location makes GetString throw, and the entry is dropped instead of kept.
          return null;
        }
      }
    }
    /// <summary>
    /// Maps an add-on entry to a record only when it is marked active and not marked hidden.
    /// </summary>
    [Serializable]
    internal sealed class ExtensionEntryMapper : FSharpFunc<JsonElement, FSharpOption<SoftwareInfo>>
    {
      public string userName;
      public string profileDir;
      public string extensionsJsonPath;
      [System.Diagnostics.DebuggerNonUserCode]
      internal ExtensionEntryMapper(string userName, string profileDir, string extensionsJsonPath)
      {
        this.userName = userName;
        this.profileDir = profileDir;
        this.extensionsJsonPath = extensionsJsonPath;
      }
      public override FSharpOption<SoftwareInfo> Invoke(JsonElement addon)
      {
        try
        {
          // A missing active property counts as inactive, while a missing hidden property counts
          // as not hidden.
          bool active = addon.TryGetProperty(ResourceDecoder.LookupString(-1293263234), out JsonElement activeElement) && activeElement.GetBoolean();
          bool hidden = addon.TryGetProperty(ResourceDecoder.LookupString(-1293353118), out JsonElement hiddenElement) && hiddenElement.GetBoolean();
          if (!active || hidden)
          {
            return null;
          }
          return BuildExtensionInfo(userName, profileDir, extensionsJsonPath, addon, null);
        }
        catch (Exception)
        {
          // A non-boolean active or hidden value throws in GetBoolean, and the entry is skipped.
          return null;
        }
      }
    }
    /// <summary>
    /// Function object that scans a single home via ScanUserHome; ScanUserHomes maps it over the
    /// homes it is given.
    /// </summary>
    [Serializable]
    internal sealed class UserHomeScanMapper : FSharpFunc<UserHomes.UserHome, InventoryFiles.ScanResult>
    {
      [System.Diagnostics.DebuggerNonUserCode]
      internal UserHomeScanMapper()
      {
      }
      internal static readonly UserHomeScanMapper Instance = new UserHomeScanMapper();
      public override InventoryFiles.ScanResult Invoke(UserHomes.UserHome home)
      {
        return ScanUserHome(home);
      }
    }
    [Serializable]
    internal sealed partial class ManifestPathSearch : FSharpFunc<string, FSharpOption<string>>
    {
      /// <summary>
      /// Reader, lookup key and extension folder held for each candidate name tried by
      /// FindManifestFile.
      /// </summary>
      public InventoryFiles.Reader files;
      public string key;
      public string extDir;
      [System.Diagnostics.DebuggerNonUserCode]
      internal ManifestPathSearch(InventoryFiles.Reader files, string key, string extDir)
      {
        this.files = files;
        this.key = key;
        this.extDir = extDir;
      }
    }
    /// <summary>
    /// Picks a localised message text for the property whose name matches key.
    /// </summary>
    [Serializable]
    internal sealed class PropertyValueSelector : FSharpFunc<JsonProperty, FSharpOption<string>>
    {
      public string key;
      [System.Diagnostics.DebuggerNonUserCode]
      internal PropertyValueSelector(string key)
      {
        this.key = key;
      }
      public override FSharpOption<string> Invoke(JsonProperty property)
      {
        // Property names are matched ignoring case, so "Name" and "NAME" both match a key of
        // "name".
        if (string.Equals(property.Name, key, StringComparison.OrdinalIgnoreCase))
        {
          JsonElement entry = property.Value;
          // The match only counts when its value holds a message property whose value is a string.
          if (entry.TryGetProperty(ResourceDecoder.LookupString(-1293214951), out JsonElement messageElement))
          {
            string message = messageElement.GetString();
            if (message == null)
            {
              return null;
            }
            return FSharpOption<string>.Some(message);
          }
          // A matching property without a message yields none, so a picker can move on to later
          // properties.
          return null;
        }
        return null;
      }
    }
  }
}
