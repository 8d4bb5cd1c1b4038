/*
 * Registers three Entity Framework Core entity shapes on builders passed in by a caller. Each
 * method adds required properties with explicit store types, picks a primary key and maps the
 * entity to a table. Every property name, column type and table name comes from StringTable.abb by
 * an integer key, so the same key in any method or file gives the same name. The methods share no
 * state and touch only the builder they receive, so their relative order does not matter.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Persistence.EntityConfigurations;

static class ArchiveMappings
{
    internal static class DailyCounterSummaryEntityConfiguration
    {
        internal static void ConfigureDailyCounterSummaryEntity(EntityTypeBuilder r0)
        {
            // The DateTime property uses column-type key -1636193161, the same one the string and
            // Guid properties use. Every int and bool uses -1636193053. Changing either key
            // changes the store type of every property that shares it.
            r0.Property<DateTime>(StringTable.abb(-1636193252)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            // Eight int counters follow, each required and each with the same int column type.
            r0.Property<int>(StringTable.abb(-1636192908)).IsRequired().HasColumnType(StringTable.abb(-1636193053));
            r0.Property<int>(StringTable.abb(-1636192936)).IsRequired().HasColumnType(StringTable.abb(-1636193053));
            r0.Property<int>(StringTable.abb(-1636192990)).IsRequired().HasColumnType(StringTable.abb(-1636193053));
            r0.Property<int>(StringTable.abb(-1636192973)).IsRequired().HasColumnType(StringTable.abb(-1636193053));
            r0.Property<int>(StringTable.abb(-1636193023)).IsRequired().HasColumnType(StringTable.abb(-1636193053));
            r0.Property<int>(StringTable.abb(-1636193002)).IsRequired().HasColumnType(StringTable.abb(-1636193053));
            r0.Property<int>(StringTable.abb(-1636192793)).IsRequired().HasColumnType(StringTable.abb(-1636193053));
            r0.Property<int>(StringTable.abb(-1636192779)).IsRequired().HasColumnType(StringTable.abb(-1636193053));
            // The DateTime property configured first is the primary key, so the table can hold
            // only one row per distinct value of it.
            r0.HasKey(StringTable.abb(-1636193252));
            // Table key -1636192822 is also used by the counter configurations in CounterMappings
            // and LookupMappings, and they list the same properties in the same order.
            r0.ToTable(StringTable.abb(-1636192822));
        }
    }

    internal static class TripleStringCodeEntityConfiguration
    {
        internal static void ConfigureTripleStringCodeEntity(EntityTypeBuilder r0)
        {
            // Three required strings; the first is the key, so its value must be unique within the
            // table.
            r0.Property<string>(StringTable.abb(-1636193181)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            r0.Property<string>(StringTable.abb(-1636193135)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            r0.Property<string>(StringTable.abb(-1636192917)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            r0.HasKey(StringTable.abb(-1636193181));
            // Table key -1636193193 is shared with the three-string configurations in the other
            // mapping files and with the two-string mapping in CodeValueMappings.
            r0.ToTable(StringTable.abb(-1636193193));
        }
    }

    internal static class GuidRecordDetailedEntityConfiguration
    {
        internal static void ConfigureGuidRecordDetailedEntity(EntityTypeBuilder r0)
        {
            // The Guid key is ValueGeneratedOnAdd, so EF Core creates a value on insert when the
            // property still holds Guid.Empty. A non-empty value set by the caller is kept.
            r0.Property<Guid>(StringTable.abb(-1636193228)).IsRequired().ValueGeneratedOnAdd()
                .HasColumnType(StringTable.abb(-1636193161));
            r0.Property<string>(StringTable.abb(-1636193265)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            r0.Property<DateTime>(StringTable.abb(-1636193252)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            r0.Property<string>(StringTable.abb(-1636192838)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            // The bool takes the int column-type key -1636193053, not the string one.
            r0.Property<bool>(StringTable.abb(-1636193263)).IsRequired().HasColumnType(StringTable.abb(-1636193053));
            r0.Property<string>(StringTable.abb(-1636193039)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            r0.Property<int>(StringTable.abb(-1636193086)).IsRequired().HasColumnType(StringTable.abb(-1636193053));
            r0.Property<string>(StringTable.abb(-1636192857)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            r0.Property<string>(StringTable.abb(-1636193089)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            r0.Property<string>(StringTable.abb(-1636192889)).IsRequired().HasColumnType(StringTable.abb(-1636193161));
            // All five Guid-keyed configurations key on -1636193228 and map to table key
            // -1636193102. This one adds -1636192838, -1636192857 and -1636192889 to the shared
            // set and has no -1636193109.
            r0.HasKey(StringTable.abb(-1636193228));
            r0.ToTable(StringTable.abb(-1636193102));
        }
    }
}
