/*
 * Defines the EF Core model shape for several groups of entities by setting named properties,
 * column types, keys and table names on a non-generic EntityTypeBuilder passed in by the caller.
 * Every name and column type comes from StringTable.Get by numeric key, so mappings that pass the
 * same key share that name. The methods fall into three shapes: a title keyed on a string, a
 * profile keyed on a generated Guid, and a counter keyed on a DateTime. Each method declares its
 * properties before naming the key and the table, and no method calls another.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Persistence
{
    /// <summary>
    /// Holds the reference title and profile shapes; unlike the other groups it has no counter
    /// mapping, and its title has two columns where the others have three.
    /// </summary>
    internal static class ReferenceMappings
    {
        internal static class TitleMapping
        {
            /// <summary>
            /// Declares two required string properties, makes the first the primary key and maps to
            /// the table key shared by every title mapping. Because the key is a single string, two
            /// entities with the same key value cannot be tracked in one context at once.
            /// </summary>
            internal static void ConfigureTitle(EntityTypeBuilder entity)
            {
                // Property<string> with a name declares the property by name; if the entity's CLR
                // type has no member of that name, EF Core adds a shadow property of the given
                // type. IsRequired makes the column non-nullable, and HasColumnType replaces the
                // provider's default store type with key 147921723, which this file also uses for
                // Guid and DateTime properties.
                entity.Property<string>(StringTable.Get(147921711)).IsRequired().HasColumnType(StringTable.Get(147921723));
                entity.Property<string>(StringTable.Get(147921668)).IsRequired().HasColumnType(StringTable.Get(147921723));
                // The key names the property configured just above, so it is typed string and
                // required; renaming it here without the matching Property call leaves the two out
                // of step.
                entity.HasKey(StringTable.Get(147921711));
                // Every title mapping in this file passes table key 147921691, so all of them
                // target the same table name.
                entity.ToTable(StringTable.Get(147921691));
            }
        }

        internal static class ProfileMapping
        {
            /// <summary>
            /// Declares eight required properties: a Guid key, four strings, a DateTime, a bool and
            /// an int. ConfigureSummaryProfile declares the identical set, key and table.
            /// </summary>
            internal static void ConfigureProfile(EntityTypeBuilder entity)
            {
                // ValueGeneratedOnAdd on a Guid key lets EF Core fill in a new Guid when an entity
                // is added with the key still at Guid.Empty, so callers need not set it. Its
                // column type reuses the key used for strings.
                entity.Property<Guid>(StringTable.Get(147921784)).IsRequired().ValueGeneratedOnAdd().HasColumnType(StringTable.Get(147921723));
                entity.Property<string>(StringTable.Get(147921731)).IsRequired().HasColumnType(StringTable.Get(147921723));
                entity.Property<DateTime>(StringTable.Get(147921744)).IsRequired().HasColumnType(StringTable.Get(147921723));
                // bool and int properties take column type key 147921839 rather than 147921723.
                // For these non-nullable value types, IsRequired restates what EF Core already
                // infers.
                entity.Property<bool>(StringTable.Get(147921757)).IsRequired().HasColumnType(StringTable.Get(147921839));
                entity.Property<string>(StringTable.Get(147921853)).IsRequired().HasColumnType(StringTable.Get(147921723));
                entity.Property<int>(StringTable.Get(147921806)).IsRequired().HasColumnType(StringTable.Get(147921839));
                entity.Property<string>(StringTable.Get(147921895)).IsRequired().HasColumnType(StringTable.Get(147921723));
                entity.Property<string>(StringTable.Get(147921907)).IsRequired().HasColumnType(StringTable.Get(147921723));
                // Every profile mapping keys on 147921784 and maps to table key 147921918, so they
                // all describe the same table name, each with its own column set.
                entity.HasKey(StringTable.Get(147921784));
                entity.ToTable(StringTable.Get(147921918));
            }
        }
    }

    /// <summary>
    /// Holds the summary title and profile shapes. The title adds a third column, and the profile
    /// matches ReferenceMappings.ProfileMapping property for property.
    /// </summary>
    internal static class SummaryMappings
    {
        internal static class SummaryTitleMapping
        {
            /// <summary>
            /// Uses the same key and table as ConfigureTitle, but its second column comes from key
            /// 147921885 instead of 147921668, and it adds a third from 147921447. The metric,
            /// history and snapshot titles repeat this exact shape.
            /// </summary>
            internal static void ConfigureSummaryTitle(EntityTypeBuilder entity)
            {
                entity.Property<string>(StringTable.Get(147921711)).IsRequired().HasColumnType(StringTable.Get(147921723));
                entity.Property<string>(StringTable.Get(147921885)).IsRequired().HasColumnType(StringTable.Get(147921723));
                entity.Property<string>(StringTable.Get(147921447)).IsRequired().HasColumnType(StringTable.Get(147921723));
                entity.HasKey(StringTable.Get(147921711));
                entity.ToTable(StringTable.Get(147921691));
            }
        }

        internal static class SummaryProfileMapping
        {
            internal static void ConfigureSummaryProfile(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringTable.Get(147921784)).IsRequired().ValueGeneratedOnAdd().HasColumnType(StringTable.Get(147921723));
                entity.Property<string>(StringTable.Get(147921731)).IsRequired().HasColumnType(StringTable.Get(147921723));
                entity.Property<DateTime>(StringTable.Get(147921744)).IsRequired().HasColumnType(StringTable.Get(147921723));
                entity.Property<bool>(StringTable.Get(147921757)).IsRequired().HasColumnType(StringTable.Get(147921839));
                entity.Property<string>(StringTable.Get(147921853)).IsRequired().HasColumnType(StringTable.Get(147921723));
                entity.Property<int>(StringTable.Get(147921806)).IsRequired().HasColumnType(StringTable.Get(147921839));
                entity.Property<string>(StringTable.Get(147921895)).IsRequired().HasColumnType(StringTable.Get(147921723));
                entity.Property<string>(StringTable.Get(147921907)).IsRequired().HasColumnType(StringTable.Get(147921723));
                // The Guid key and shared profile table match ConfigureProfile, so rows written
                // through either mapping land under the same key and table names.
                entity.HasKey(StringTable.Get(147921784));
                entity.ToTable(StringTable.Get(147921918));
            }
        }
    }

    /// <summary>
    /// Adds a counter shape alongside the title and profile. The history and snapshot groups repeat
    /// this counter mapping unchanged.
    /// </summary>
    internal static class MetricMappings
    {
        internal static class MetricCounterMapping
        {
            /// <summary>
            /// Declares eight required int columns keyed on one DateTime property, so each row
            /// stands for one distinct DateTime value. A later count for an existing DateTime has
            /// to update that row; adding a second entity with the same value makes the change
            /// tracker throw.
            /// </summary>
            internal static void ConfigureMetricCounter(EntityTypeBuilder entity)
            {
                // The DateTime column uses the same column type key as strings and Guids, while
                // every int below uses the int and bool key.
                entity.Property<DateTime>(StringTable.Get(147921744)).IsRequired().HasColumnType(StringTable.Get(147921723));
                entity.Property<int>(StringTable.Get(147921464)).IsRequired().HasColumnType(StringTable.Get(147921839));
                entity.Property<int>(StringTable.Get(147921428)).IsRequired().HasColumnType(StringTable.Get(147921839));
                entity.Property<int>(StringTable.Get(147921518)).IsRequired().HasColumnType(StringTable.Get(147921839));
                entity.Property<int>(StringTable.Get(147921535)).IsRequired().HasColumnType(StringTable.Get(147921839));
                entity.Property<int>(StringTable.Get(147921485)).IsRequired().HasColumnType(StringTable.Get(147921839));
                entity.Property<int>(StringTable.Get(147921498)).IsRequired().HasColumnType(StringTable.Get(147921839));
                entity.Property<int>(StringTable.Get(147921579)).IsRequired().HasColumnType(StringTable.Get(147921839));
                entity.Property<int>(StringTable.Get(147921593)).IsRequired().HasColumnType(StringTable.Get(147921839));
                // Only the DateTime forms the key; the int columns carry no key or index of their
                // own.
                entity.HasKey(StringTable.Get(147921744));
                // All three counter mappings pass table key 147921542.
                entity.ToTable(StringTable.Get(147921542));
            }
        }

        internal static class MetricTitleMapping
        {
            internal static void ConfigureMetricTitle(EntityTypeBuilder entity)
            {
                entity.Property<string>(StringTable.Get(147921711)).IsRequired().HasColumnType(StringTable.Get(147921723));
                entity.Property<string>(StringTable.Get(147921885)).IsRequired().HasColumnType(StringTable.Get(147921723));
                entity.Property<string>(StringTable.Get(147921447)).IsRequired().HasColumnType(StringTable.Get(147921723));
                entity.HasKey(StringTable.Get(147921711));
                entity.ToTable(StringTable.Get(147921691));
            }
        }

        internal static class MetricProfileMapping
        {
            /// <summary>
            /// Declares the reference profile's eight properties plus a string from key 147921643,
            /// nine in all, with the same generated Guid key and profile table.
            /// </summary>
            internal static void ConfigureMetricProfile(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringTable.Get(147921784)).IsRequired().ValueGeneratedOnAdd().HasColumnType(StringTable.Get(147921723));
                entity.Property<string>(StringTable.Get(147921731)).IsRequired().HasColumnType(StringTable.Get(147921723));
                entity.Property<DateTime>(StringTable.Get(147921744)).IsRequired().HasColumnType(StringTable.Get(147921723));
                entity.Property<bool>(StringTable.Get(147921757)).IsRequired().HasColumnType(StringTable.Get(147921839));
                entity.Property<string>(StringTable.Get(147921853)).IsRequired().HasColumnType(StringTable.Get(147921723));
                entity.Property<int>(StringTable.Get(147921806)).IsRequired().HasColumnType(StringTable.Get(147921839));
                entity.Property<string>(StringTable.Get(147921895)).IsRequired().HasColumnType(StringTable.Get(147921723));
                // This column is the only addition over the reference profile. The history and
                // snapshot profiles declare it too.
                entity.Property<string>(StringTable.Get(147921643)).IsRequired().HasColumnType(StringTable.Get(147921723));
                entity.Property<string>(StringTable.Get(147921907)).IsRequired().HasColumnType(StringTable.Get(147921723));
                entity.HasKey(StringTable.Get(147921784));
                entity.ToTable(StringTable.Get(147921918));
            }
        }
    }

    /// <summary>
    /// Holds the history counter, title and profile. The counter and title match the metric
    /// versions; the profile drops one column and adds others.
    /// </summary>
    internal static class HistoryMappings
    {
        internal static class HistoryCounterMapping
        {
            internal static void ConfigureHistoryCounter(EntityTypeBuilder entity)
            {
                entity.Property<DateTime>(StringTable.Get(147921744)).IsRequired().HasColumnType(StringTable.Get(147921723));
                entity.Property<int>(StringTable.Get(147921464)).IsRequired().HasColumnType(StringTable.Get(147921839));
                entity.Property<int>(StringTable.Get(147921428)).IsRequired().HasColumnType(StringTable.Get(147921839));
                entity.Property<int>(StringTable.Get(147921518)).IsRequired().HasColumnType(StringTable.Get(147921839));
                entity.Property<int>(StringTable.Get(147921535)).IsRequired().HasColumnType(StringTable.Get(147921839));
                entity.Property<int>(StringTable.Get(147921485)).IsRequired().HasColumnType(StringTable.Get(147921839));
                entity.Property<int>(StringTable.Get(147921498)).IsRequired().HasColumnType(StringTable.Get(147921839));
                entity.Property<int>(StringTable.Get(147921579)).IsRequired().HasColumnType(StringTable.Get(147921839));
                entity.Property<int>(StringTable.Get(147921593)).IsRequired().HasColumnType(StringTable.Get(147921839));
                entity.HasKey(StringTable.Get(147921744));
                entity.ToTable(StringTable.Get(147921542));
            }
        }

        internal static class HistoryTitleMapping
        {
            /// <summary>
            /// Uses the same three columns, key and table as the summary and metric titles.
            /// </summary>
            internal static void ConfigureHistoryTitle(EntityTypeBuilder entity)
            {
                entity.Property<string>(StringTable.Get(147921711)).IsRequired().HasColumnType(StringTable.Get(147921723));
                entity.Property<string>(StringTable.Get(147921885)).IsRequired().HasColumnType(StringTable.Get(147921723));
                entity.Property<string>(StringTable.Get(147921447)).IsRequired().HasColumnType(StringTable.Get(147921723));
                entity.HasKey(StringTable.Get(147921711));
                entity.ToTable(StringTable.Get(147921691));
            }
        }

        internal static class HistoryProfileMapping
        {
            /// <summary>
            /// Declares ten required properties. These are the metric profile's columns without key
            /// 147921895, plus strings from keys 147921654 and 147921611, still keyed on the
            /// generated Guid.
            /// </summary>
            internal static void ConfigureHistoryProfile(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringTable.Get(147921784)).IsRequired().ValueGeneratedOnAdd().HasColumnType(StringTable.Get(147921723));
                entity.Property<string>(StringTable.Get(147921731)).IsRequired().HasColumnType(StringTable.Get(147921723));
                entity.Property<DateTime>(StringTable.Get(147921744)).IsRequired().HasColumnType(StringTable.Get(147921723));
                // This string column is absent from the reference and metric profiles. Like the
                // others, it is required, so a null value breaks the non-null column rule when
                // saved.
                entity.Property<string>(StringTable.Get(147921654)).IsRequired().HasColumnType(StringTable.Get(147921723));
                entity.Property<bool>(StringTable.Get(147921757)).IsRequired().HasColumnType(StringTable.Get(147921839));
                entity.Property<string>(StringTable.Get(147921853)).IsRequired().HasColumnType(StringTable.Get(147921723));
                entity.Property<int>(StringTable.Get(147921806)).IsRequired().HasColumnType(StringTable.Get(147921839));
                entity.Property<string>(StringTable.Get(147921643)).IsRequired().HasColumnType(StringTable.Get(147921723));
                entity.Property<string>(StringTable.Get(147921907)).IsRequired().HasColumnType(StringTable.Get(147921723));
                // This key appears only in the history and snapshot profiles.
                entity.Property<string>(StringTable.Get(147921611)).IsRequired().HasColumnType(StringTable.Get(147921723));
                entity.HasKey(StringTable.Get(147921784));
                entity.ToTable(StringTable.Get(147921918));
            }
        }
    }

    /// <summary>
    /// Holds the snapshot counter, title and profile. The counter and title repeat the metric and
    /// history versions unchanged.
    /// </summary>
    internal static class SnapshotMappings
    {
        internal static class SnapshotCounterMapping
        {
            /// <summary>
            /// Identical to the metric and history counters: one DateTime key, eight required ints
            /// and table key 147921542.
            /// </summary>
            internal static void ConfigureSnapshotCounter(EntityTypeBuilder entity)
            {
                entity.Property<DateTime>(StringTable.Get(147921744)).IsRequired().HasColumnType(StringTable.Get(147921723));
                entity.Property<int>(StringTable.Get(147921464)).IsRequired().HasColumnType(StringTable.Get(147921839));
                entity.Property<int>(StringTable.Get(147921428)).IsRequired().HasColumnType(StringTable.Get(147921839));
                entity.Property<int>(StringTable.Get(147921518)).IsRequired().HasColumnType(StringTable.Get(147921839));
                entity.Property<int>(StringTable.Get(147921535)).IsRequired().HasColumnType(StringTable.Get(147921839));
                entity.Property<int>(StringTable.Get(147921485)).IsRequired().HasColumnType(StringTable.Get(147921839));
                entity.Property<int>(StringTable.Get(147921498)).IsRequired().HasColumnType(StringTable.Get(147921839));
                entity.Property<int>(StringTable.Get(147921579)).IsRequired().HasColumnType(StringTable.Get(147921839));
                entity.Property<int>(StringTable.Get(147921593)).IsRequired().HasColumnType(StringTable.Get(147921839));
                entity.HasKey(StringTable.Get(147921744));
                entity.ToTable(StringTable.Get(147921542));
            }
        }

        internal static class SnapshotTitleMapping
        {
            internal static void ConfigureSnapshotTitle(EntityTypeBuilder entity)
            {
                entity.Property<string>(StringTable.Get(147921711)).IsRequired().HasColumnType(StringTable.Get(147921723));
                entity.Property<string>(StringTable.Get(147921885)).IsRequired().HasColumnType(StringTable.Get(147921723));
                entity.Property<string>(StringTable.Get(147921447)).IsRequired().HasColumnType(StringTable.Get(147921723));
                entity.HasKey(StringTable.Get(147921711));
                entity.ToTable(StringTable.Get(147921691));
            }
        }

        internal static class SnapshotProfileMapping
        {
            /// <summary>
            /// Declares eleven required properties, the widest profile here. It has the history
            /// profile's ten plus a string from key 147921629, keyed on the generated Guid and
            /// mapped to the shared profile table key.
            /// </summary>
            internal static void ConfigureSnapshotProfile(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringTable.Get(147921784)).IsRequired().ValueGeneratedOnAdd().HasColumnType(StringTable.Get(147921723));
                entity.Property<string>(StringTable.Get(147921731)).IsRequired().HasColumnType(StringTable.Get(147921723));
                // Key 147921629 appears in no other mapping in this file.
                entity.Property<string>(StringTable.Get(147921629)).IsRequired().HasColumnType(StringTable.Get(147921723));
                entity.Property<DateTime>(StringTable.Get(147921744)).IsRequired().HasColumnType(StringTable.Get(147921723));
                entity.Property<string>(StringTable.Get(147921654)).IsRequired().HasColumnType(StringTable.Get(147921723));
                entity.Property<bool>(StringTable.Get(147921757)).IsRequired().HasColumnType(StringTable.Get(147921839));
                entity.Property<string>(StringTable.Get(147921853)).IsRequired().HasColumnType(StringTable.Get(147921723));
                entity.Property<int>(StringTable.Get(147921806)).IsRequired().HasColumnType(StringTable.Get(147921839));
                entity.Property<string>(StringTable.Get(147921643)).IsRequired().HasColumnType(StringTable.Get(147921723));
                entity.Property<string>(StringTable.Get(147921907)).IsRequired().HasColumnType(StringTable.Get(147921723));
                entity.Property<string>(StringTable.Get(147921611)).IsRequired().HasColumnType(StringTable.Get(147921723));
                // The key and table again match every other profile mapping, so changing either
                // key here alone would split this profile from the rest.
                entity.HasKey(StringTable.Get(147921784));
                entity.ToTable(StringTable.Get(147921918));
            }
        }
    }
}
