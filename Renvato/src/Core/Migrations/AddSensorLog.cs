/*
 * Rolling back this migration drops the table named by StringTable.abb(-1636192822), which
 * ConfigureSensorLog maps, along with all its rows.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Core.Migrations
{
    [DbContext(typeof(Renvato.RenvatoDbContext))]
    [Migration("20221203185929_AddSensorLog")]
    public sealed partial class AddSensorLog : Migration
    {
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(StringTable.abb(-1636192822));
        }
    }
}
