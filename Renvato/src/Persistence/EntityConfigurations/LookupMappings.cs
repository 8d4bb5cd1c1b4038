/*
 * Holds three Entity Framework Core mappings. The first is an interval counter keyed on a DateTime
 * with eight int columns. The second is a row of three strings keyed on the first string. The
 * third is the largest Guid-keyed record, with eleven properties. Each method only calls Property,
 * HasKey and ToTable on the EntityTypeBuilder it is given, so the methods share nothing and can
 * run in any order. All names and store types come from StringTable.abb by integer key, and the
 * same key gives the same name that the other mapping files use.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Persistence.EntityConfigurations;

static class LookupMappings
{
    internal static class IntervalCounterEntityConfiguration
    {
        internal static void ConfigureIntervalCounterEntity(EntityTypeBuilder r0)
        {
            // This property list matches the counter configurations in ArchiveMappings and
            // CounterMappings entry for entry.
            r0.Property<DateTime>(StringTable.abb(-1636193252)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            r0.Property<int>(StringTable.abb(-1636192908)).IsRequired().HasColumnType(StringTable.abb(-1636193053));
            r0.Property<int>(StringTable.abb(-1636192936)).IsRequired().HasColumnType(StringTable.abb(-1636193053));
            r0.Property<int>(StringTable.abb(-1636192990)).IsRequired().HasColumnType(StringTable.abb(-1636193053));
            r0.Property<int>(StringTable.abb(-1636192973)).IsRequired().HasColumnType(StringTable.abb(-1636193053));
            r0.Property<int>(StringTable.abb(-1636193023)).IsRequired().HasColumnType(StringTable.abb(-1636193053));
            r0.Property<int>(StringTable.abb(-1636193002)).IsRequired().HasColumnType(StringTable.abb(-1636193053));
            r0.Property<int>(StringTable.abb(-1636192793)).IsRequired().HasColumnType(StringTable.abb(-1636193053));
            r0.Property<int>(StringTable.abb(-1636192779)).IsRequired().HasColumnType(StringTable.abb(-1636193053));
            // The DateTime key allows one row per distinct timestamp.
            r0.HasKey(StringTable.abb(-1636193252));
            // Table key -1636192822 is the counter table key used by the other two counter
            // configurations.
            r0.ToTable(StringTable.abb(-1636192822));
        }
    }

    internal static class TripleStringLookupEntityConfiguration
    {
        internal static void ConfigureTripleStringLookupEntity(EntityTypeBuilder r0)
        {
            // Three required strings, with the key on the first and column type -1636193161 on all
            // three.
            r0.Property<string>(StringTable.abb(-1636193181)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            r0.Property<string>(StringTable.abb(-1636193135)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            r0.Property<string>(StringTable.abb(-1636192917)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            // The key is the first string, so its value must be unique within the table.
            r0.HasKey(StringTable.abb(-1636193181));
            r0.ToTable(StringTable.abb(-1636193193));
        }
    }

    internal static class GuidRecordFullEntityConfiguration
    {
        internal static void ConfigureGuidRecordFullEntity(EntityTypeBuilder r0)
        {
            // The Guid key is generated on add, so EF Core replaces Guid.Empty with a new value
            // when the record is inserted.
            r0.Property<Guid>(StringTable.abb(-1636193228)).IsRequired().ValueGeneratedOnAdd()
                .HasColumnType(StringTable.abb(-1636193161));
            r0.Property<string>(StringTable.abb(-1636193265)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            // -1636192879 appears only in this configuration among the Guid records.
            r0.Property<string>(StringTable.abb(-1636192879)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            r0.Property<DateTime>(StringTable.abb(-1636193252)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            // -1636192838 and -1636192889 also appear in the ArchiveMappings detailed variant,
            // which lacks only -1636192879 compared with this list.
            r0.Property<string>(StringTable.abb(-1636192838)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            r0.Property<bool>(StringTable.abb(-1636193263)).IsRequired().HasColumnType(StringTable.abb(-1636193053));
            r0.Property<string>(StringTable.abb(-1636193039)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            r0.Property<int>(StringTable.abb(-1636193086)).IsRequired().HasColumnType(StringTable.abb(-1636193053));
            r0.Property<string>(StringTable.abb(-1636192857)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            r0.Property<string>(StringTable.abb(-1636193089)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            // Like the ArchiveMappings variant, this record has no -1636193109 property.
            r0.Property<string>(StringTable.abb(-1636192889)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            // The shared Guid key and table key -1636193102 tie this configuration to the four
            // other Guid record mappings.
            r0.HasKey(StringTable.abb(-1636193228));
            r0.ToTable(StringTable.abb(-1636193102));
        }
    }
}
