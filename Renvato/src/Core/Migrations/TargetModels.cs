using Microsoft.EntityFrameworkCore;
using Persistence.EntityConfigurations;

namespace Core.Migrations
{
    // The model each migration leaves behind, from the entity configurations of that step
    // (Persistence/EntityConfigurations). SQLite drops and renames columns by rebuilding the table
    // from this model, so the migrations that drop or rename columns need it.

    public sealed partial class UpdateAccount
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity("Renvato.Account", CodeValueMappings.CodeValueEntityConfiguration.ConfigureCodeValueEntity);
            modelBuilder.Entity("Renvato.Result", CodeValueMappings.CodeGuidRecordEntityConfiguration.ConfigureCodeGuidRecordEntity);
        }
    }

    public sealed partial class UpdateJwt
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity("Renvato.Account", AuditMappings.ShortStringEntityConfiguration.ConfigureShortStringEntity);
            modelBuilder.Entity("Renvato.Result", AuditMappings.GuidRecordEntityConfiguration.ConfigureGuidRecordEntity);
        }
    }

    public sealed partial class AddGroupResults
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity("Renvato.SensorLog", ArchiveMappings.DailyCounterSummaryEntityConfiguration.ConfigureDailyCounterSummaryEntity);
            modelBuilder.Entity("Renvato.Account", ArchiveMappings.TripleStringCodeEntityConfiguration.ConfigureTripleStringCodeEntity);
            modelBuilder.Entity("Renvato.Result", ArchiveMappings.GuidRecordDetailedEntityConfiguration.ConfigureGuidRecordDetailedEntity);
        }
    }

    public sealed partial class AddStore
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity("Renvato.SensorLog", EntityModelBuilders.SensorLogConfiguration.ConfigureSensorLog);
            modelBuilder.Entity("Renvato.Store", EntityModelBuilders.StoreConfiguration.ConfigureStore);
            modelBuilder.Entity("Renvato.Account", EntityModelBuilders.AccountConfiguration.ConfigureAccount);
            modelBuilder.Entity("Renvato.Result", EntityModelBuilders.ResultConfiguration.ConfigureResult);
        }
    }
}
