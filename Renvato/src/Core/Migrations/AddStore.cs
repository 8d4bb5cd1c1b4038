/*
 * Rolling back this migration drops the table named by StringTable.abb(-1636192646), which
 * ConfigureStore maps, deleting every stored row.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Core.Migrations
{
    [DbContext(typeof(Renvato.RenvatoDbContext))]
    [Migration("20230129174447_AddStore")]
    public sealed partial class AddStore : Migration
    {
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(StringTable.abb(-1636192646));
        }
    }
}
