/*
 * Declares three Entity Framework Core mappings. The first is a counter row keyed on a DateTime
 * and holding eight int columns. The second is a row of three strings keyed on the first string.
 * The third is a Guid-keyed record with one more string property than the AuditMappings variant.
 * Each method fills only the EntityTypeBuilder it receives, so a caller can run them in any order.
 * Every name and store type is looked up in StringTable.abb by integer key, so the keys here have
 * to stay equal to those in the sibling mapping files for the shared tables to line up.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Persistence.EntityConfigurations;

static class CounterMappings
{
    internal static class DailyCounterEntityConfiguration
    {
        internal static void ConfigureDailyCounterEntity(EntityTypeBuilder r0)
        {
            // The DateTime shares column-type key -1636193161 with the string and Guid properties,
            // not with the ints.
            r0.Property<DateTime>(StringTable.abb(-1636193252)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            // Each counter below is a required int with column-type key -1636193053.
            r0.Property<int>(StringTable.abb(-1636192908)).IsRequired().HasColumnType(StringTable.abb(-1636193053));
            r0.Property<int>(StringTable.abb(-1636192936)).IsRequired().HasColumnType(StringTable.abb(-1636193053));
            r0.Property<int>(StringTable.abb(-1636192990)).IsRequired().HasColumnType(StringTable.abb(-1636193053));
            r0.Property<int>(StringTable.abb(-1636192973)).IsRequired().HasColumnType(StringTable.abb(-1636193053));
            r0.Property<int>(StringTable.abb(-1636193023)).IsRequired().HasColumnType(StringTable.abb(-1636193053));
            r0.Property<int>(StringTable.abb(-1636193002)).IsRequired().HasColumnType(StringTable.abb(-1636193053));
            r0.Property<int>(StringTable.abb(-1636192793)).IsRequired().HasColumnType(StringTable.abb(-1636193053));
            r0.Property<int>(StringTable.abb(-1636192779)).IsRequired().HasColumnType(StringTable.abb(-1636193053));
            // The primary key is the DateTime, so each distinct timestamp can occur at most once
            // in the table.
            r0.HasKey(StringTable.abb(-1636193252));
            // This matches the DailyCounterSummary configuration in ArchiveMappings and the
            // IntervalCounter configuration in LookupMappings, with the same table key and the
            // same property keys.
            r0.ToTable(StringTable.abb(-1636192822));
        }
    }

    internal static class TripleStringEntityConfiguration
    {
        internal static void ConfigureTripleStringEntity(EntityTypeBuilder r0)
        {
            // The first string is the key, as in every three-string mapping that uses table key
            // -1636193193.
            r0.Property<string>(StringTable.abb(-1636193181)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            r0.Property<string>(StringTable.abb(-1636193135)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            r0.Property<string>(StringTable.abb(-1636192917)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            r0.HasKey(StringTable.abb(-1636193181));
            r0.ToTable(StringTable.abb(-1636193193));
        }
    }

    internal static class GuidRecordWithExtraEntityConfiguration
    {
        internal static void ConfigureGuidRecordWithExtraEntity(EntityTypeBuilder r0)
        {
            // The Guid key is generated by EF Core on insert when the entity still holds
            // Guid.Empty.
            r0.Property<Guid>(StringTable.abb(-1636193228)).IsRequired().ValueGeneratedOnAdd()
                .HasColumnType(StringTable.abb(-1636193161));
            r0.Property<string>(StringTable.abb(-1636193265)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            r0.Property<DateTime>(StringTable.abb(-1636193252)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            r0.Property<bool>(StringTable.abb(-1636193263)).IsRequired().HasColumnType(StringTable.abb(-1636193053));
            r0.Property<string>(StringTable.abb(-1636193039)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            r0.Property<int>(StringTable.abb(-1636193086)).IsRequired().HasColumnType(StringTable.abb(-1636193053));
            // The string properties -1636193109 and -1636192857 both appear here; the
            // AuditMappings variant has only the first and the ArchiveMappings variant has only
            // the second.
            r0.Property<string>(StringTable.abb(-1636193109)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            r0.Property<string>(StringTable.abb(-1636192857)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            r0.Property<string>(StringTable.abb(-1636193089)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            // This has the same key and table key as the other Guid record configurations, so a
            // property key added here is not added to them.
            r0.HasKey(StringTable.abb(-1636193228));
            r0.ToTable(StringTable.abb(-1636193102));
        }
    }
}
